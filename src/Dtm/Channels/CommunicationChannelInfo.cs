/*
 * Holds a tree of channel items in which module groups nest further items, and checks that channel
 * ids are unique across the whole tree. Verify creates one dictionary and hands it to VerifyList,
 * which walks the tree depth first and recurses into each group with the same dictionary. A
 * duplicate is therefore found even when the two channels sit in different groups.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.Channels
{
    /// <summary>
    /// The CommunicationChannelInfos is organized group hierarchically. 
    /// A ModuleChannelGroup may contain sub channel group (contained modules). 
    /// Each of these groups may contain a number of CommunicationChannelItem items.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ModuleChannelGroup))]
    [KnownType(typeof(CommunicationChannelItem))]
    public sealed class CommunicationChannelInfo : CynorixDatatype<CommunicationChannelInfo>
    {
        [DataMember(IsRequired = false)]
        public CynorixList<ChannelItem> ChannelItems { get; set; }

        public CommunicationChannelInfo()
        {
        }

        public override void Verify()
        {
            base.Verify();

            // A null list means there is nothing to check.
            if (ChannelItems != null)
            {
                // Used only as a set of ids seen so far; the stored value is never read.
                Dictionary<string, int> channelIds = new Dictionary<string, int>();
                VerifyList(ChannelItems, channelIds);
            }
        }

        private static void VerifyList(CynorixList<ChannelItem> channelInfos, Dictionary<string, int> channelIds)
        {
            foreach (ChannelItem channel in channelInfos)
            {
                CommunicationChannelItem  commChannel = channel as CommunicationChannelItem;
                if (commChannel != null)
                {
                    // For example, id "a" at the top level and again inside a group throws on the
                    // second, naming that second channel's label. A null Id makes ContainsKey
                    // throw ArgumentNullException.
                    if (channelIds.ContainsKey(commChannel.Id))
                    {
                        throw new VerifyException("Duplicated Id found for channel " + commChannel.Label);
                    }
                    channelIds.Add(commChannel.Id, 0);
                }
                else
                {
                    ModuleChannelGroup channelGrp = channel as ModuleChannelGroup;
                    // Groups with a null item list are skipped rather than treated as errors.
                    if (channelGrp != null && channelGrp.ChannelItems != null)
                    {
                        // delegate to sub groups
                        VerifyList(channelGrp.ChannelItems, channelIds);
                    }
                }
            }
        }
    }
}
