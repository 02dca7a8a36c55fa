/*
 * Exposes a DTM's channel description and its channels as string-keyed pairs, with an event
 * carrying the system tag and updated description.
 */
using Cynorix.Communication;
using System;
using System.Collections.Generic;

namespace Cynorix.Dtm.Channels
{
    public delegate void ChannelsChangedEventHandler(Guid dtmSystemTag, CommunicationChannelInfo communicationChannelInfo);

    public interface IChannels
    {
        CommunicationChannelInfo CommunicationChannelInfos { get; }

        IEnumerable<KeyValuePair<String, ICommunicationChannel>> CommunicationChannels { get; }

        event ChannelsChangedEventHandler ChannelsChanged;
    }
}
