/*
 * Asynchronous subscription start and stop: BeginSubscriptionInitialization takes a
 * SubscriptionCallback that receives TransactionResponse items, and BeginSubscriptionTermination
 * ends the subscription through an UnsubscribeRequest.
 */
using System;

namespace Cynorix.Communication
{
	public interface ISubscription
	{
		IAsyncResult BeginSubscriptionInitialization(SubscribeRequest request, ProgressCallback progress,
			SubscriptionCallback subscriptionCallback, AsyncCallback callback, object asyncState);
		SubscribeResponse EndSubscriptionInitialization(IAsyncResult asyncResult);
		IAsyncResult BeginSubscriptionTermination(UnsubscribeRequest request, ProgressCallback progress, 
			AsyncCallback callback, object asyncState);
		UnsubscribeResponse EndSubscriptionTermination(IAsyncResult asyncResult);
	}
}
