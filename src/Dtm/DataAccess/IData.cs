/*
 * Defines asynchronous retrieval of the data description, reading and writing, each as a Begin,
 * Cancel and End set where Cancel and End take the IAsyncResult returned by Begin.
 */
using System;

namespace Cynorix.Dtm.DataAccess
{
    public delegate void DataInfoChangedEventHandler(Guid dtmSystemTag,
        CynorixList<IdReference> changedAccessbileData);
        
    public interface IData
    {
        IAsyncResult BeginGetDataInfo(ProgressCallback progress,
            AsyncCallback callback, Object asyncState);

        void CancelGetDataInfo(IAsyncResult asyncResult);

        DataInfo EndGetDataInfo(IAsyncResult asyncResult);

        /// <summary>
        /// The progress callback is typed over the same response list type that EndRead returns,
        /// and BeginWrite follows the same shape.
        /// </summary>
        IAsyncResult BeginRead(CynorixList<ReadRequest> readRequests,
            ProgressCallback<CynorixList<ResponseInfo>> progress,
            AsyncCallback callback, object asyncState);

        void CancelRead(IAsyncResult asyncResult);
        
        CynorixList<ResponseInfo> EndRead(IAsyncResult asyncResult);

        IAsyncResult BeginWrite(CynorixList<WriteRequest> writeRequests,
            ProgressCallback<CynorixList<ResponseInfo>> progress,
            AsyncCallback callback, Object asyncState);

        void CancelWrite(IAsyncResult asyncResult);

        CynorixList<ResponseInfo> EndWrite(IAsyncResult asyncResult);

        /// <summary>
        /// Raised with the system tag and references to the changed data items.
        /// </summary>
        event DataInfoChangedEventHandler DataInfoChanged;
    }
}
