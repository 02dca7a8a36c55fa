/*
 * Abstract root of the channel tree; the known types let the serializer resolve group and leaf
 * items.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm.Channels
{
    [DataContract]
    [KnownType(typeof(ModuleChannelGroup))]
    [KnownType(typeof(CommunicationChannelItem))]
    public abstract class ChannelItem : CynorixDatatype<ChannelItem>
    {
        /// <summary>
        /// For DataContract only
        /// </summary>
        protected ChannelItem() { }
    }
}
