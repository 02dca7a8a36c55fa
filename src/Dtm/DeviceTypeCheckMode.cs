using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
	/// <summary>
	/// Starts at 1, so the default 0 matches no member; SkipCheck is 2.
	/// </summary>
	[DataContract]
	public enum DeviceTypeCheckMode
	{
		/// <summary>Performs the check if the DeviceType is the expected</summary>
		[EnumMember]
		PerformCheck = 1,
		/// <summary>Skips the DeviceType check</summary>
		[EnumMember]
		SkipCheck
	}
}
