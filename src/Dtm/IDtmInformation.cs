/*
 * Supplies DTM information: a synchronous description, device identity lookup by type and bus
 * category, icon or bitmap bytes by id, and an asynchronous supported-types query.
 */
using System;

namespace Cynorix.Dtm
{
    public interface IDtmInformation
    {
        #region Synchronous
        DtmInfo GetDtmInfo();
        #endregion Synchronous

        #region Asynchronous
        IAsyncResult BeginGetSupportedTypes(ProgressCallback progress, AsyncCallback callback, Object asyncState);
        CynorixList<TypeInfo> EndGetSupportedTypes(IAsyncResult asyncResult);

        CynorixList<DeviceIdentInfo> GetDeviceIdentInfo(Guid typeId, BusCategory busCategory);

        byte[] GetCynorixIcon(String id);
        byte[] GetCynorixBitmap(String id);
        #endregion Asynchronous 
    }
}
