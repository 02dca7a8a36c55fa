using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	/// <summary>
	/// Specifies how to set a device address
	/// </summary>
	[DataContract]
	public enum SetDeviceAddressMethod
	{
		/// <summary>Use protocol specific GUI</summary>
		[EnumMember]
		OpenUserInterface,
		/// <summary>Set address without GUI</summary>
		[EnumMember]
		NoUserInterface,
		/// <summary>For ProcessData/InstanceData and Range: The next unused address, where DeviceType is configured</summary>
		[EnumMember]
		SetNextValidAddress
	}
}
