/*
 * Asynchronous session contract in the Begin/End pattern: connect, exchange lists of transactions
 * under the reference from ConnectResponse, then disconnect. Each Begin call returns an
 * IAsyncResult that its matching End or Cancel call takes; disconnect has no Cancel.
 */
using System;

namespace Cynorix.Communication
{
	public interface ICommunication
	{
		IAsyncResult BeginConnect(ConnectRequest request, AbortCallback abortCallback,
			ProgressCallback progress, AsyncCallback callback, object asyncState);
		void CancelConnect(IAsyncResult asyncResult);
		ConnectResponse EndConnect(IAsyncResult asyncResult);
		/// <summary>
		/// Takes a list of requests and yields a list of responses; progress can report partial
		/// response lists.
		/// </summary>
		IAsyncResult BeginCommunicationRequest(CynorixList<TransactionRequest> request, Guid communicationReference,
			ProgressCallback<CynorixList<TransactionResponse>> progress, AsyncCallback callback, object asyncState);
		void CancelCommunicationRequest(IAsyncResult asyncResult);
		CynorixList<TransactionResponse> EndCommunicationRequest(IAsyncResult asyncResult);
		IAsyncResult BeginDisconnect(DisconnectRequest request,
			ProgressCallback progress, AsyncCallback callback, object asyncState);
		DisconnectResponse EndDisconnect(IAsyncResult asyncResult);
	}
}
