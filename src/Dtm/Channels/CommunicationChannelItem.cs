/*
 * Leaf of the channel tree; its Id must be unique across the whole tree, and its Label appears in
 * the duplicate error raised by CommunicationChannelInfo.
 */
using System.Runtime.Serialization;

namespace Cynorix.Dtm.Channels
{
    [DataContract]
    public sealed class CommunicationChannelItem : ChannelItem
    {
        [DataMember(IsRequired = true)]
        public string Id { get; set; }

        [DataMember(IsRequired = true)]
        public string Label { get; set; }

        [DataMember(IsRequired = false)]
        public string Descriptor { get; set; }

        /// <summary>
        /// Default constructor for DataContract
        /// </summary>
        public CommunicationChannelItem() { }

        public CommunicationChannelItem(string id, string label)
        {
            Id = id;
            Label = label;
        }
    }
}
