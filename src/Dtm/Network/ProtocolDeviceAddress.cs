using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{

    /// <summary>
    /// This abstract class is used to provide a protocol specific device address.
    /// </summary>
    [DataContract]
    public abstract class ProtocolDeviceAddress : CynorixDatatype<ProtocolDeviceAddress>
    {
        /// <summary>
        /// Returns the device address as string. ProtocolDeviceAddress values in the form of strings are serialized in culture invariant format.
        /// </summary>
        protected internal abstract string TransformDeviceAddress();

        /// <summary>
        /// Internal ctor
        /// </summary>
        protected ProtocolDeviceAddress()
        {
            
        }
    }
}
