/*
 * Callback given to BeginSubscriptionInitialization; it receives one TransactionResponse per call.
 */
namespace Cynorix.Communication
{
	public delegate void SubscriptionCallback(TransactionResponse transcationInfo);
}
