using System;
using System.Runtime.Serialization;

namespace Cynorix
{
    /// <summary>
    /// A connection, supporting certain protocol category, requires or may support additional bus categories.
    /// 
    /// <para/>The bus categories works in a hierarchical wise.
    /// For Transport Layer category, the subordinate Bus Category Service Layer and Link Layer must be present.
    /// E.g. for a connection which supports the ModbusOverTCP protocol (Transport Layer category), it’s mandatory
    /// to suport the Modbus service layer and TCP link layer.
    /// 
    /// <para/>The subordinate Bus Categories which are optional:
    /// For Application Layer category, the Service Layer Category may be present.
    /// Some application layer protocols like e.g. HART don’t support any service layer protocol.
    /// In this case no Bus Category of the Service Layer category would be present.
    /// </summary>
    [DataContract]
    public sealed class BusCategory : CynorixDatatype<BusCategory>
    {
        /// <summary>
        /// Globally unique id which defines the protocol category of an (however) defined protocol (Application/Service/Transport Layer).
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid ProtocolId { get; set; }
        /// <summary>
        /// Unique name for the defined protocol category.
        /// 
        /// <para/>As modifiable name for display purposes there exists an additional name in Transmission_Element class available.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ProtocolName { get; set; }
        /// <summary>
        /// Type of communication.
        /// Each CYNORIX protocol is a master or a slave.
        /// </summary>
        [DataContract]
        public enum CategoryType
        {
            /// <summary>
            /// For protocol on master side
            /// </summary>
            [EnumMember]
            Required,
            /// <summary>
            /// For protocol on slave side
            /// </summary>
            [EnumMember]
            Supported
        }
        /// <summary>
        /// This field specifies the protocol category cardinality (master or slave).
        /// </summary>
        [DataMember(IsRequired = true)]
        public CategoryType CommunicationType { get; set; }
        /// <summary>
        /// Default constructor.
        /// </summary>
        public BusCategory() { }
        /// <summary>
        /// Constructs a BusCategory object.
        /// </summary>
        /// <param name="protocolId">Globally unique id which defines the protocol category of an (however) defined protocol (Application/Service/Transport Layer).</param>
        /// <param name="protocolName">Unique name for the defined protocol category.</param>
        /// <param name="communicationType">This field specifies the protocol category cardinality (master or slave).</param>
        public BusCategory(Guid protocolId, string protocolName, CategoryType communicationType)
        {
            // The arguments are stored without checks; Verify rejects a null or empty name, but an
            // empty Guid passes.
            ProtocolId = protocolId;
            ProtocolName = protocolName;
            CommunicationType = communicationType;
        }
    }
}
