using Cynorix.Frame;
using System;
using System.Collections.Generic;

namespace Cynorix.Dtm
{
    /// <summary>
    /// Same send pattern as IDtmMessaging, plus transaction events that bracket a user interface
    /// session.
    /// </summary>
    public interface IDtmUiMessaging
    {
        /// <summary>
        /// Message types accepted by the driver's user interface.
        /// </summary>
        DtmMessageTypes UiMessageTypes { get; }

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

        /// <summary>
        /// Start, commit and close mark a transaction; DtmSpecificEventOccured reaches the frame
        /// only between start and commit or close.
        /// </summary>
        event TransactionStartedEventHandler TransactionStarted;

        event TransactionCommittedEventHandler TransactionCommitted;

        event TransactionClosedEventHandler TransactionClosed;


        /// <summary>
        /// This event can be triggered from the DTM at any time if DTM specicif GUI
        /// events occurs.
        /// This event is only forwarded to the frame application if it has opened a transaction.
        /// The frame application is responsible to handle this event in each situation and
        /// at any time while the transaction is not committed or closed.
        /// </summary>
        event DtmUiEventOccuredEventHandler DtmSpecificEventOccured;

    }
}
