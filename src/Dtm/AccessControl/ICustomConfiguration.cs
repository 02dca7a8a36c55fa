/*
 * Declares two asynchronous Begin/End pairs: one fetches the description of all data items, the
 * other enables a given list of data item references.
 */
using Cynorix.Dtm.DataAccess;
using System;

namespace Cynorix.Dtm.AccessControl
{
    public interface ICustomConfiguration
    {
        IAsyncResult BeginGetAllDataInfo(AsyncCallback callback, object asyncState);

        DataInfo EndGetAllDataInfo(IAsyncResult asyncResult);

        IAsyncResult BeginEnableParameters(
            CynorixList<IdReference> accessibleDataItemIds,
            AsyncCallback callback, Object asyncState);

        void EndEnableParameters(IAsyncResult asyncResult);
    }
}
