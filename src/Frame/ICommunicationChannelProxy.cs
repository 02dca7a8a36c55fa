/*
 * Frame-side channel handle exposing communication, subscription and scanning services and the
 * list of supported protocols.
 */
using Cynorix.Communication;
using Cynorix.Dtm;

namespace Cynorix.Frame
{
    public interface ICommunicationChannelProxy
    {
        ICommunication Communication { get; }

        ISubscription Subscription { get; }

        IScanning Scanning { get; }

        CynorixList<BusCategory> SupportedProtocols
        {
            get;
        }
    }
}
