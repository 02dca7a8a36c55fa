using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
	/// <summary>
	/// PassiveDevice DTMs are left out of the network scan.
	/// </summary>
	[DataContract]
	public enum CommunicationCapability
	{
		/// <summary>Indicates that the DTM is the representation of a field device and takes part in the network scan.</summary>
		[EnumMember]
		FieldDevice,
		/// <summary>Indicates that the DTM is the representation of a device but is not to be analyzed by the scan process. Specific examples would be a modem or passive gateway.</summary>
		[EnumMember]
		PassiveDevice
	}
}
