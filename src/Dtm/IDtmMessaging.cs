using Cynorix.Frame;
using System;
using System.Collections.Generic;

namespace Cynorix.Dtm
{
    /// <summary>
    /// Exchange of driver-defined messages outside the standard interfaces.
    /// </summary>
    public interface IDtmMessaging
    {
        /// <summary>
        /// The request types this driver understands; requests of other types have no defined
        /// handling here.
        /// </summary>
        DtmMessageTypes PrivateMessageTypes { get; }

        /// <summary>
        /// Starts an asynchronous send operation.
        /// </summary>
        /// <param name="requests">List of all request messages that shall be send.</param>
        /// <param name="progress">The callback to provide asynchronous progress information.</param>
        /// <param name="callback">The callback to inform about operation finished.</param>
        /// <param name="asyncState">User defined object to pass to the callbacks.</param>
        /// <returns>The object that represents the asynchronous operation.</returns>
        IAsyncResult BeginSendMessages(CynorixList<DtmRequestMessage> requests,
            ProgressCallback<CynorixList<DtmResponseMessage>> progress,
            AsyncCallback callback, Object asyncState);

        /// <summary>
        /// Cancels an asynchronous message send operation.
        /// </summary>
        /// <param name="asyncResult">The object returned by the Begin method.</param>

        void CancelSendMessages(IAsyncResult asyncResult);

        /// <summary>
        /// Ends the asynchronous message send operation.
        /// </summary>
        /// <param name="asyncResult">The object returned by the Begin method.</param>
        /// <returns>List of all response messages.</returns>
        CynorixList<DtmResponseMessage> EndSendMessages(IAsyncResult asyncResult);
    }
}
