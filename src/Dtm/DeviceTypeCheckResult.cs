using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
	/// <summary>
	/// Starts at 1; NotChecked is 1, UnsupportedDevice 2 and SupportedDevice 3.
	/// </summary>
	[DataContract]
	public enum DeviceTypeCheckResult
	{
		/// <summary>No check performed</summary>
		[EnumMember]
		NotChecked = 1,
		/// <summary>The device is not of expected type</summary>
		[EnumMember]
		UnsupportedDevice,
		/// <summary>The device is of expected type</summary>
		[EnumMember]
		SupportedDevice
	}
}
