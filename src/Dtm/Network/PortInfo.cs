using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// This class provides the static port characteristics for the Device. Only ports that define a BRANCH are provided
    /// by the list of Port.
    /// </summary>
    [DataContract]
    public sealed class PortInfo : CynorixDatatype<PortInfo>
    {
        /// <summary>
        /// This member provides a list of static port characteristics for the Device. Only ports that define a BRANCH are provided
        /// by the list of Port.
        /// </summary>
        [DataMember(IsRequired = true)]
        public CynorixList<Port> Ports { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization.
        /// </summary>
        public PortInfo()
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public PortInfo(CynorixList<Port> ports)
        {
            // The docs say only BRANCH ports belong in this list, but PortType is not filtered
            // here.
            Ports = ports;
        }
    }
}
