using System;

namespace Cynorix.Dtm
{
    /// <summary>
    /// Asks the driver to check network settings before the frame applies them.
    /// </summary>
    public interface INetworkInfoValidation
    {
        /// <summary>
        /// Starts an asynchronous validation of the network information.
        /// </summary>
        /// <param name="networkInfo">The information about the network.</param>
        /// <param name="progress">The callback to provide asynchronous progress information.</param>
        /// <param name="callback">The callback to inform about operation finished.</param>
        /// <param name="asyncState">User defined object to pass to the callbacks.</param>
        /// <returns>The object that represents the asynchronous operation.</returns>
        IAsyncResult BeginValidateNetworkInfo(Network.NetworkDataInfo networkInfo,
            ProgressCallback progress, AsyncCallback callback, Object asyncState);

        /// <summary>
        /// Cancels an asynchronous validation of the network information.
        /// </summary>
        /// <param name="asyncResult">The object returned by the Begin method.</param>
        void CancelValidateNetworkInfo(IAsyncResult asyncResult);

        /// <summary>
        /// Ends the asynchronous validate network information method call.
        /// </summary>
        /// <param name="asyncResult">The object returned by the Begin method.</param>
        /// <returns>False if any network information is invalid, otherwise True.</returns>
        bool EndValidateNetworkInfo(IAsyncResult asyncResult);
    }
}
