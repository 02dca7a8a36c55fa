/*
 * Inner node of the channel tree for one module; its own known-type entry lets groups nest inside
 * groups.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm.Channels
{
    [DataContract]
    [KnownType(typeof(ModuleChannelGroup))]
    [KnownType(typeof(CommunicationChannelItem))]
    public sealed class ModuleChannelGroup : ChannelItem
    {
        [DataMember(IsRequired = true)]
        public string ModuleId { get; set; }

        /// <summary>
        /// May be null; verification then skips this group.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<ChannelItem> ChannelItems { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public ModuleChannelGroup() { }

        public ModuleChannelGroup(string moduleId)
        {
            ModuleId = moduleId;
        }
    }
}
