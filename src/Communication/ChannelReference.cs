using System;
using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	/// <summary>
	/// Identifies a channel by the pair of initiator tag and channel id; neither part is unique on
	/// its own.
	/// </summary>
	[DataContract]
	public class ChannelReference : CynorixDatatype<ChannelReference>
	{
		/// <summary>Runtime-wide unique ID of the communication initiator,
		/// this could be another DTM or the applications, as well.</summary>
		[DataMember(IsRequired = true)]
		public Guid DtmSystemTag { get; set; }
		/// <summary>
		/// Application protocol channel identifier, as given to the constructor.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string ChannelId { get; set; }
		
		/// <summary>
		/// Leaves the tag as Guid.Empty and ChannelId null; both are required for serialization.
		/// </summary>
		public ChannelReference() {}

		/// <param name="dtmSystemTag">Runtime-wide unique system ID of the communication initiator</param>
		/// <param name="channelID">Application protocol channel identifier</param>
		public ChannelReference(Guid dtmSystemTag, string channelID)
		{
			DtmSystemTag = dtmSystemTag;
			ChannelId = channelID;
		}
	}
}
