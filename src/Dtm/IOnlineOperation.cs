/*
 * Device transfer operations: cancellable Begin/Cancel/End triples for reading data from and
 * writing data to the device, a device status read, the supported transfer directions, and a
 * status change event.
 */
using Cynorix.Communication;
using System;

namespace Cynorix.Dtm
{
    public interface IOnlineOperation
    {

        event DeviceStatusChangedEventHandler DeviceStatusChanged;

        SupportedTransfer SupportedTransfers { get; }

        IAsyncResult BeginReadDataFromDevice(ProgressCallback progress,
            AsyncCallback callback, object asyncState);

        void CancelReadDataFromDevice(IAsyncResult asyncResult);

        void EndReadDataFromDevice(IAsyncResult asyncResult);

        IAsyncResult BeginWriteDataToDevice(ProgressCallback progress,
            AsyncCallback callback, object asyncState);

        void CancelWriteDataToDevice(IAsyncResult asyncResult);

        void EndWriteDataToDevice(IAsyncResult asyncResult);

        /// <summary>
        /// Unlike both transfers, reading the device status has no Cancel method.
        /// </summary>
        IAsyncResult BeginReadDeviceStatus(ProgressCallback progress,
            AsyncCallback callback, object asyncState);

        DeviceStatus EndReadDeviceStatus(IAsyncResult asyncResult);
    }
}
