using System.Runtime.Serialization;

namespace Cynorix.Dtm
{
	/// <summary>
	/// Members rise from generic to full identification support, with implicit numbers 0 to 4.
	/// </summary>
	[DataContract]
	public enum DeviceSupportLevel
	{
		/// <summary>Generic support if the support of DeviceType cannot be otherwise indicated</summary>
		[EnumMember]
		GenericSupport,
		/// <summary>The DeviceType is only in general supported (at least one parameter)</summary>
		[EnumMember]
		ProfileSupport,
		/// <summary>The block(s) of the DeviceType are supported (at least one parameter)</summary>
		[EnumMember]
		BlockspecificProfileSupport,
		/// <summary>All settings done during the DeviceType configuration are supported</summary>
		[EnumMember]
		SpecificSupport,
		/// <summary>The DeviceType can be fully specified</summary>
		[EnumMember]
		IdentSupport
	}
}
