using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.ProcessImage
{
    /// <summary>
    /// This class is a grouping and naming element for a collection of process data items. The name given to the group of process data shall be used by the Host to 
    /// assist in process discovery and synchronization. The primary use of the process data group is to allow the Host to update access views of data.
    /// </summary>
    [DataContract]
    public sealed class DeviceProcessImageGroup : ProcessImageGroup
    {
        /// <summary>
        /// Component identifier of the DTM that adds the ProcessImageSection or ProcessImageStatusSection items to the process image.  
        /// When the above classes are driven by the Host environment the value of the PIGroup DtmSystemTag shall be identical to the DtmSystemTag
        /// returned to the CYNORIX Process Control channel as a result of CYNORIX_RegisterExternalProcessImageChange.
        /// </summary>
        [DataMember]
        public Guid DtmSystemTag { set; get; }

        /// <summary>
        /// The network status information for a Device. The status information update is driven internally by the Device. The update is a background activity.
        /// The Devices status information is provided in the form of a process image. The format of the binary data provided SHALL comply with the format defined by the IEC 61158-6 protocol
        /// specification. The information provided in the process image shall be the contents of the Device status information taken at the instant the process image is read. The size,
        /// organization, content, and update mechanics of the value of this class is protocol specific and can be obtained using the Device parent BusMaster. The information included in this class
        /// shall remain consistent when changed until the next snapshot of de-serializing this class and assigning the Status (list) value. The Host may exclude this group of process data 
        /// including any information for other devices from the device in the user configuration of the bus. If the group is exposed the communication is not re-synchronized with the Host application.
        /// At the time the Device restores its default device parameter information the DtmSystemTag is used to update the contents of this group by transmitting CYNORIX_RestoreToDefaultParameters and including this group in the List of possible groups.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ProcessImageStatusSection DeviceStatusRun { set; get; }

        /// <summary>
        /// The diagnostic status information for a Device. The status information update is driven internally by the Device. The update is a background activity.
        /// The Devices diagnostic status information is provided in the form of a process image. The format of the binary data provided SHALL comply with the format defined by the IEC 61158-6 protocol
        /// specification. The information provided in the process image shall be the contents of the Device diagnostic status information taken at the instant the process image is read.
        /// The size, organization, content, and update mechanics of the value of this class is protocol specific and can be obtained using the Device parent BusMaster.
        /// The information included in this class shall remain consistent when changed until the next snapshot of de-/serializing this class and assigning the Status (list) value.
        /// The Host may exclude this group of process data  including any information for other devices from the device in the user configuration of the bus.
        /// If the group is exposed the communication is not re-synchronized with the Host application.
        /// At the time the Device restores its default device parameter information the DtmSystemTag is used to update the contents of this group by transmitting CYNORIX_RestoreToDefaultParameters and including this group in the List of possible groups.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ProcessImageStatusSection DeviceStatusDiagnostic { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public DeviceProcessImageGroup()
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public DeviceProcessImageGroup(string label, CynorixList<ProcessImageItem> processImageItems, Guid dtmSystemTag)
            : base(label, processImageItems)
        {
            // DtmSystemTag is a DataMember without IsRequired, so it defaults to not required; if
            // it is missing on the wire, the member is left as an empty Guid.
            DtmSystemTag = dtmSystemTag;
        }
    }
}
