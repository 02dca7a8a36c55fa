using System;
using Cynorix.Dtm.Network;
using System.Runtime.Serialization;

namespace Cynorix.Communication
{
	/// <summary>
	/// Result of setting one child device address; ProtocolId and Address mean something only when
	/// the result is Ok.
	/// </summary>
	[DataContract]
    public sealed class DeviceAddressInfo : CynorixDatatype<DeviceAddressInfo>
    {
		/// <summary>Id of the Dtm of the new device</summary>
		[DataMember(IsRequired = true)]
		public Guid DtmSystemTag { get; set; }

		/// <summary>The protocol of the bus of the new device address. Only valid if Successful.</summary>
		[DataMember(IsRequired = false)]
		public Guid ProtocolId { get; set; }

		/// <summary>The new assigned device address. Only valid if Successful.</summary>
		[DataMember(IsRequired = false)]
		public DeviceAddress Address { get; set; }

		/// <summary>The result of the setting process.</summary>
		[DataMember(IsRequired = true)]
		public DeviceAddressSettingResult SettingResultInformation { get; set; }
        
		/// <summary>The description of the error in case that SettingResult is not Successful</summary>
		[DataMember(IsRequired = false)]
		public string ErrorDescription { get; set; }

        /// <summary>
        /// Needed by the serializer; the required fields stay at their defaults.
        /// </summary>
        public DeviceAddressInfo()
        {
        }
        /// <summary>
        /// SettingResultInformation defaults to Ok, the first value, so set it explicitly when the
        /// setting fails.
        /// </summary>
        public DeviceAddressInfo(Guid dtmSystemTag)
        {
            DtmSystemTag = dtmSystemTag;
        }
    }
}
