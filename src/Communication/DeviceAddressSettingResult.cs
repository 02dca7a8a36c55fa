using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	/// <summary>
	/// Result of the address setting process
	/// </summary>
	[DataContract]
	public enum DeviceAddressSettingResult
	{
		/// <summary>Successful</summary>
		[EnumMember]
		Ok,
		/// <summary>No address setting due to address consistency check</summary>
		[EnumMember]
		FailedToSet,
		/// <summary>No address setting due to address duplicated on bus</summary>
		[EnumMember]
		FailedDuplicateAddress,
		/// <summary>Operation was cancelled by user</summary>
		[EnumMember]
		Canceled,
		/// <summary>DTM specific error</summary>
		[EnumMember]
		DtmSpecificError
	}
}
