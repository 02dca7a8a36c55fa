using System.Runtime.Serialization;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// Container to allow the provision of protocol specific information regarding a port of a device.
    /// </summary>
    [DataContract]
    public sealed class PortValue : CynorixDatatype<PortValue>
    {
        /// <summary>
        /// Protocol specific name that can be used to identify the port association with the information provided in the value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ProtocolSpecificName { set; get; }

        /// <summary>
        /// String value of the  information provided.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Value { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization.
        /// </summary>
        public PortValue()
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public PortValue(string protocolSpecificName, string value)
        {
            // Both values are required by the contract and kept as given; the name is protocol
            // specific and not checked.
            ProtocolSpecificName = protocolSpecificName;
            // The value is always carried as a string, whatever its protocol meaning.
            Value = value;
        }
    }
}
