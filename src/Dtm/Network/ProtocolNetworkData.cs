using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// This abstract class contains carrier protocol specific data expected to be directly used by the carrier DTM, e.g. fieldbus IO data, object dictionary access counters.
    /// </summary>
    [DataContract]
    public abstract class ProtocolNetworkData : CynorixDatatype<ProtocolNetworkData>
    {
        /// <summary>
        /// Returns the property value.
        /// </summary>
        protected internal abstract bool GetIsWritable();

        /// <summary>
        /// Internal ctor
        /// </summary>
        protected ProtocolNetworkData()
        {
            
        }
    }
}
