using System;
using System.Runtime.Serialization;
using Cynorix.Communication;
using Cynorix.Dtm;

namespace Cynorix.Frame
{
    /// <summary>
    /// Complex data type for adding TopologyNodes via the IFrameTopology::AddChildTopologyEvent event.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DeviceTypeInfo))]
    [KnownType(typeof(ModuleTypeInfo))]
    [KnownType(typeof(BlockTypeInfo))]
    public sealed class TopologyNode : CynorixDatatype<TopologyNode>
    {
        /// <summary>
        /// Platform specific unique ID. Is used for central handling within CYNORIX systems.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid DtmSystemTag { get; set; }
        /// <summary>
        /// A label to display the TopologyNode in the frame.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string DtmSystemGuiLabel { get; set; }
        /// <summary>
        /// TypeInfo of the TopologyNode.
        /// </summary>
        [DataMember(IsRequired = true)]
        public TypeInfo DtmType { get; set; }
        /// <summary>
        /// The parent information for devices that are not connected to a TypedChannel. For IModule this method returns null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ChannelReference ParentInfo { get; set; }
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public TopologyNode() { }
        /// <summary>
        /// Constructs a TopologyNode object.
        /// </summary>
        /// <param name="dtmSystemTag">Platform specific unique ID. Is used for central handling within CYNORIX systems.</param>
        /// <param name="dtmSystemGuiLabel">A label to display the TopologyNode in the frame.</param>
        /// <param name="dtmType">TypeInfo of the TopologyNode.</param>
        /// <param name="parentInfo">The parent information for devices that are not connected to a TypedChannel.
        /// For IModule this method returns null.</param>
        public TopologyNode(Guid dtmSystemTag, string dtmSystemGuiLabel, TypeInfo dtmType, ChannelReference parentInfo)
        {
            // An empty Guid passes Verify; only the label, type and non-null nested values are
            // checked.
            DtmSystemTag = dtmSystemTag;
            DtmSystemGuiLabel = dtmSystemGuiLabel;
            DtmType = dtmType;
            // ParentInfo is optional and may be null, so it is checked only when its runtime value
            // implements IVerifiable.
            ParentInfo = parentInfo;
        }
    }
}
