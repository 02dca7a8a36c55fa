using System;

namespace Cynorix.Dtm
{
    /// <summary>
    /// Scans the hardware attached to this driver for one protocol.
    /// </summary>
    public interface IHardwareInformation
    {
        /// <summary>
        /// Starts an asynchronous hardware scan.
        /// </summary>
        /// <param name="protocolId">The protocol id that specifies the
        /// bus category.</param>
        /// <param name="progress">The callback to provide asynchronous progress information.</param>
        /// <param name="callback">The callback to inform about operation finished.</param>
        /// <param name="asyncState">User defined object to pass to the callbacks.</param>
        /// <returns>The object that represents the asynchronous operation.</returns>
        IAsyncResult BeginHardwareScan(Guid protocolId,
         ProgressCallback progress,
         AsyncCallback callback, Object asyncState);

        /// <summary>
        /// Cancels an asynchronous hardware scan.
        /// </summary>
        /// <param name="asyncResult">The object returned by the Begin method.</param>

        void CancelHardwareScan(IAsyncResult asyncResult);

        /// <summary>
        /// Ends the asynchronous hardware scan method call.
        /// </summary>
        /// <param name="asyncResult">The object returned by the Begin method.</param>
        /// <returns>Information about the found devices.</returns>

        DeviceScanInfo EndHardwareScan(IAsyncResult asyncResult);
    }
}
