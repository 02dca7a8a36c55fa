using System.Runtime.Serialization;
using Cynorix.Dtm.Channels;
using Cynorix.Dtm.DataAccess;

namespace Cynorix.Dtm.Network
{
    /// <summary>
    /// Describes all characteristics of a port of a device.
    /// </summary>
    [DataContract]
    public sealed class Port : CynorixDatatype<Port>
    {
        /// <summary>
        /// List of physical layer technologies supported by the port where by default the physical layer value is selected from the maximum bit rate property (protocol. 
        /// </summary>
        [DataMember(IsRequired = true)]
        public CynorixList<PhysicalLayer> PhysicalLayers { set; get; }

        /// <summary>
        /// List of data link layer technologies supported by the port.
        /// </summary>
        [DataMember(IsRequired = true)]
        public CynorixList<DataLinkLayer> DataLinkLayers { set; get; }

        /// <summary>
        /// Collection of ChannelItems supported by the port.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<ChannelItem> ChannelItems {set; get; }

        /// <summary>
        /// Collection of references to all items of the Data Access interface.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<DataRef> DataRefs { set; get; }

        /// <summary>
        /// A device may present a descriptive summary regarding the purpose of the port.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Descriptor {set; get;}

        /// <summary>
        /// Unique identifier of the port within a device as used by the communication protocol of the device.
        /// Reserved identifiers are all reserved including 0 for F&D CYNORIXDevice based device. Permissible values are all values between 255 and 1, inclusive,
        /// for a protocol using 8 bits for port identifiers, and 65535 and 1, inclusive, for a protocol using 16-bit identifiers.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Id{set; get;}

        /// <summary>
        /// Label of the port defines a user cognizable string identifying the device port.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Label{set; get;}

        /// <summary>
        /// Name of the port defines a user cognizable string identifying the device port.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Name{set; get;}

        /// <summary>
        /// Port type to inform the related Host of the type of port that it will open. Permissible values are BRANCH or END. All other values are reserved.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string PortType{set; get;}
        
        /// <summary>
        /// Optional information.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<PortValue> ProtocolSpecificPortValue { get; set; }
        
        /// <summary>
        /// Indicates whether the port is a branch point opening a new network level ( e.g. A branch port of a modular multi-port field junction device may serve as the subordinate bus for field devices.
        /// Currently, BranchOpens= true can be handled by HART 5, 6 or 7, PROFIBUS-DP and PROFIBUS PA or Interbus-S, but Profibus-DP or Interbus-S permit only one Level which that contains the master.
        /// Profibus and HART version 7 support multiple levels.
        /// </summary>
        [DataMember(IsRequired = true)] 
        public bool OpensNewLevel{set; get;}

        /// <summary>
        /// Maximum number of permissible connections the port can make with another port.
        /// </summary>
        [DataMember(IsRequired = true)]
        public uint MaxNoOfConnections {set; get;}

        /// <summary>
        /// Ctor is required for de-/serialization.
        /// </summary>
        public Port()
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public Port(string id, string label, string name, string portType, bool opensNewLevel, uint maxNoOfConnections, CynorixList<PhysicalLayer> physicalLayers, CynorixList<DataLinkLayer> dataLinkLayers)
        {
            // Id is a string even though the docs give numeric ranges, so those ranges are not
            // checked here.
            Id = id;
            Label = label;
            Name = name;
            // The docs allow only BRANCH or END; other strings are accepted here without a check.
            PortType = portType;
            OpensNewLevel = opensNewLevel;
            // MaxNoOfConnections is unsigned, so 0 can be passed and is not rejected.
            MaxNoOfConnections = maxNoOfConnections;
            PhysicalLayers = physicalLayers;
            // ChannelItems, DataRefs, Descriptor and ProtocolSpecificPortValue stay null; all four
            // are optional.
            DataLinkLayers = dataLinkLayers;
        }
    }
}
