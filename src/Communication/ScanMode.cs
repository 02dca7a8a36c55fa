using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	[DataContract]
	public enum ScanMode
	{
		/// <summary>Performs a scan to find all devices in the segment</summary>
		[EnumMember]
		AllAddresses,
		/// <summary>Performs a scan for all devices in certain address range</summary>
		[EnumMember]
		RangeOfAddresses,
		/// <summary>Performs a scan according to the protocol-specific GUI</summary>
		[EnumMember]
		OpenGui
	}
}
