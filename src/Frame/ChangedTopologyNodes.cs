using Cynorix.Dtm;
using System.Runtime.Serialization;

namespace Cynorix.Frame
{
    /// <summary>
    /// Complex data type for changing the topology via the IFrameTopology::ChangedTopologyNodesEvent event.
    /// </summary>
    [DataContract]
    [KnownType(typeof(BlockTypeInfo))]
    [KnownType(typeof(ModuleTypeInfo))]
    [KnownType(typeof(DeviceTypeInfo))]
    public sealed class ChangedTopologyNodes : CynorixDatatype<ChangedTopologyNodes>
    {
        /// <summary>
        /// The old topology node.
        /// </summary>
        [DataMember(IsRequired = true)]
        public TopologyNode OldTopologyNode { get; set; }
        /// <summary>
        /// The new topology node.
        /// </summary>
        [DataMember(IsRequired = true)]
        public TopologyNode NewTopologyNode { get; set; }
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ChangedTopologyNodes() { }
        /// <summary>
        /// Constructs a ChangedTopologyNodes object.
        /// </summary>
        /// <param name="oldTopologyNode">The old topology node.</param>
        /// <param name="newTopologyNode">The new topology node.</param>
        public ChangedTopologyNodes(TopologyNode oldTopologyNode, TopologyNode newTopologyNode)
        {
            // Both nodes are required, so Verify fails if either is null; each non-null node is
            // verified in turn.
            OldTopologyNode = oldTopologyNode;
            // The node is stored by reference, not copied; Clone makes the deep copy.
            NewTopologyNode = newTopologyNode;
        }
    }
}
