using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
	/// <summary>
	/// The values are explicit, so the serialized numbers stay stable even if members are
	/// reordered.
	/// </summary>
	[DataContract]
	public enum DtmCategory
	{
		/// <summary>Non-specific device DTM. Supports an analog parameter as well as protocol-specific device parameters.</summary>
		[EnumMember]
		DeviceDTM = 0,
		/// <summary>Protocol-specific communication DTM.</summary>
		[EnumMember]
		CommunicationDTM = 1,
		/// <summary>Protocol-specific gateway DTM as a converter for different media.</summary>
		[EnumMember]
		GatewayDTM = 2,
		/// <summary>Special gateway specifically for aggregating devices.</summary>
		[EnumMember]
		CompositeDeviceDTM = 3,
		/// <summary>DTM module as an internal part of a protocol-specific device and therefore not a completely individual device.</summary>
		[EnumMember]
		ModuleDTM = 4,
		/// <summary>Builds an interfaces for viewing and managing custom block types</summary>
		[EnumMember]
		BlockTypeManager = 5
	}
}
