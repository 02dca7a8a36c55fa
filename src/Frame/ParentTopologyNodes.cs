using System;
using System.Runtime.Serialization;
using Cynorix.Dtm;

namespace Cynorix.Frame
{
    /// <summary>
    /// Complex data type for adding parents via the IFrameTopology::AddParentTopologyNodesEvent event.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DeviceTypeInfo))]
    [KnownType(typeof(ModuleTypeInfo))]
    [KnownType(typeof(BlockTypeInfo))]
    public sealed class ParentTopologyNodes : CynorixDatatype<ParentTopologyNodes>
    {
        /// <summary>
        /// Reference to the primary parent, where the search for the device TypeInfo will take place.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid PrimaryParent { get; set; }
        /// <summary>
        /// The parent TopologyNode list.
        /// </summary>
        [DataMember(IsRequired = true)]
        public CynorixList<TopologyNode> TopologyNodes { get; set; }
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ParentTopologyNodes() { }
        /// <summary>
        /// Constructs a ParentTopologyNodes object.
        /// </summary>
        /// <param name="primaryParent">Reference to the primary parent, where the search for the device TypeInfo will take place.</param>
        /// <param name="topologyNodes">The parent TopologyNode list.</param>
        public ParentTopologyNodes(Guid primaryParent, CynorixList<TopologyNode> topologyNodes)
        {
            // An empty Guid passes Verify, because only a null list or a null or empty string
            // fails.
            PrimaryParent = primaryParent;
            // The list must hold at least one node to pass Verify.
            TopologyNodes = topologyNodes;
        }
    }
}
