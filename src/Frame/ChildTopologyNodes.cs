using System.Runtime.Serialization;
using Cynorix.Dtm;

namespace Cynorix.Frame
{
    /// <summary>
    /// Complex data type for adding children via the IFrameTopology::AddChildTopologyNodesEvent event.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DeviceTypeInfo))]
    [KnownType(typeof(ModuleTypeInfo))]
    [KnownType(typeof(BlockTypeInfo))]
    public sealed class ChildTopologyNodes : CynorixDatatype<ChildTopologyNodes>
    {
        /// <summary>
        /// The child TopologyNode list.
        /// </summary>
        [DataMember(IsRequired = true)]
        public CynorixList<TopologyNode> TopologyNodes { get; set; }
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ChildTopologyNodes() { }
        /// <summary>
        /// Constructs a ChildTopologyNodes object.
        /// </summary>
        /// <param name="topologyNodes">The child TopologyNode list.</param>
        public ChildTopologyNodes(CynorixList<TopologyNode> topologyNodes)
        {
            // The list is stored by reference. Verify requires it to be non-null, non-empty and
            // free of null items.
            TopologyNodes = topologyNodes;
        }
    }
}
