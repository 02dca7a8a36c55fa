using System.Runtime.Serialization;
using Cynorix.Dtm;

namespace Cynorix.Frame
{
    /// <summary>
    /// Complex data type for adding siblings via the IFrameTopology::AddSiblingTopologyNodesEvent event.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DeviceTypeInfo))]
    [KnownType(typeof(ModuleTypeInfo))]
    [KnownType(typeof(BlockTypeInfo))]
    public sealed class SiblingTopologyNodes : CynorixDatatype<SiblingTopologyNodes>
    {
        /// <summary>
        /// The sibling TopologyNode list.
        /// </summary>
        [DataMember(IsRequired = true)]
        public CynorixList<TopologyNode> TopologyNodes { get; set; }
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public SiblingTopologyNodes() { }
        /// <summary>
        /// Constructs a SiblingTopologyNodes object.
        /// </summary>
        /// <param name="topologyNodes">The sibling TopologyNode list.</param>
        public SiblingTopologyNodes(CynorixList<TopologyNode> topologyNodes)
        {
            // The list must hold at least one node, and no item may be null, to pass Verify.
            TopologyNodes = topologyNodes;
        }
    }
}
