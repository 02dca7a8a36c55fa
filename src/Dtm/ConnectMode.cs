using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
	/// <summary>
	/// The numbering starts at 1, so the default value 0 matches no member.
	/// </summary>
	[DataContract]
	public enum ConnectMode
	{
		/// <summary>On Demand: Open connection to field device only when needed and close afterwards</summary>
		[EnumMember]
		OnDemand = 1,
		/// <summary>Stay Connected: Stay connected to field device as long as possible</summary>
		[EnumMember]
		StayConnected = 2
	}
}
