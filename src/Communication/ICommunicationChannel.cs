/*
 * Groups a channel's communication, subscription, scanning and sub-topology services with the
 * protocols it supports.
 */
namespace Cynorix.Communication
{
	public interface ICommunicationChannel
	{
		ICommunication Communication { get; }
		ISubscription Subscription { get; }
		IScanning Scanning { get; }
		ISubTopology SubTopology { get; }
		CynorixList<BusCategory> SupportedProtocols { get; }
	}
}
