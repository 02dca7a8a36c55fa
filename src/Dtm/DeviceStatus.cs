/*
 * Serializable device status: a required StatusFlag, an optional list of EnumEntry details, and a
 * nullable bool that can stay null when device-initiated communication is not stated.
 */
using System.Runtime.Serialization;
using Cynorix.Datatypes;

namespace Cynorix.Dtm
{
    [DataContract]
    public sealed class DeviceStatus : CynorixDatatype<DeviceStatus>
    {
        [DataMember(IsRequired = true)]
        public StatusFlag StatusFlag { get; set; }
        [DataMember(IsRequired = false)]
        public CynorixList<EnumEntry> StatusInformation { get; set; }
        [DataMember(IsRequired = false)]
        public bool? DeviceInitiatedCommunication { get; set; }

        public DeviceStatus() { }
        public DeviceStatus(StatusFlag statusFlag)
        {
            this.StatusFlag = statusFlag;
        }
    }
}
