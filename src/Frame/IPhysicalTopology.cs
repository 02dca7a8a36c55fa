/*
 * Edits physical connections asynchronously: add, move, remove and query are each a Begin/End
 * pair, and the query takes a topology node and returns its connections.
 */
using System;

namespace Cynorix.Frame
{
    public interface IPhysicalTopology
    {
        IAsyncResult BeginAddConnection(Connection newConnection, AsyncCallback callback, Object asyncState);
        void EndAddConnection(IAsyncResult asyncResult);

        /// <summary>
        /// Moving takes both the old and the new connection.
        /// </summary>
        IAsyncResult BeginMoveConnection(Connection oldConnection, Connection newConnection, AsyncCallback callback, Object asyncState);
        void EndMoveConnection(IAsyncResult asyncResult);

        IAsyncResult BeginRemoveConnection(Connection oldConnection, AsyncCallback callback, Object asyncState);
        void EndRemoveConnection(IAsyncResult asyncResult);

        IAsyncResult BeginGetConnections(TopologyNode device, AsyncCallback callback, Object asyncState);
        CynorixList<Connection> EndGetConnections(IAsyncResult asyncResult);
    }
}
