using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.ProcessImage
{
    /// <summary>
    /// This class is a grouping and naming element for a collection of process data items. The name given to the group of process data shall be used by the Host to 
    /// assist in process discovery and synchronization. The primary use of the process data group is to allow the Host to update access views of data.
    /// </summary>
    [DataContract]
    public sealed class ModuleProcessImageGroup : ProcessImageGroup
    {
        /// <summary>
        /// Component identifier of the DTM that adds the ProcessImageSection or ProcessImageStatusSection items to the process image.
        /// When the above classes are driven by the Host environment the value of the ModuleProcessImageGroup DtmSystemTag shall be identical to the DtmSystemTag
        /// returned to the CYNORIX Process Control channel as a result of CYNORIX_RegisterExternalProcessImageChange.
        /// </summary>
        [DataMember]
        public Guid DtmSystemTag { set; get; }

        /// <summary>
        /// Identifier used by the Device DTM to link the process image to a module in its Module array property.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ModuleId { set; get; }

        /// <summary>
        /// The network status information in the case the bus module is the root of a network. The status information update
        /// is driven internally by the module. The update is a foreground activity. . The ModulesProcessImageGroup§ status information is provided in the 
        /// form of a process image. The format of the binary data provided SHALL comply with the format defined by the IEC 61158-6 protocol
        /// specification. Please see details of the Module.NetworkStatusRun property.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ProcessImageStatusSection ModuleStatusRun { set; get; }

        /// <summary>
        /// The diagnostic status information for a Module. The status information update is driven internally by the Module. The update is a background activity.
        /// The Modules diagnostic status information is provided in the form of a process image. The format of the binary data provided SHALL comply with the format defined by the IEC 61158-6 protocol
        /// specification. The information provided in the process image shall be the contents of the Module diagnostic status information taken at the instant the process image is read.
        /// The size, organization, content, and update mechanics of the value of this class is protocol specific and can be obtained using the Module parent BusMaster.
        /// The information included in this class shall remain consistent when changed until the next snapshot of de-/serializing this class and assigning the Status (list) value.
        /// The Host may exclude this group of process data  including any information for other modules from the device in the user configuration of the bus.
        /// If the group is exposed the communication is not re-synchronized with the Host application.
        /// At the time the Device restores its default device parameter information the DtmSystemTag is used to update the contents of this group by transmitting CYNORIX_RestoreToDefaultParameters and including this group in the List of possible groups.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ProcessImageStatusSection ModuleStatusDiagnostic { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public ModuleProcessImageGroup()
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public ModuleProcessImageGroup(string label, CynorixList<ProcessImageItem> processImageItems, Guid dtmSystemTag, string moduleId)
            : base(label, processImageItems)
        {
            // The tag must match the DtmSystemTag handed back after the external process image
            // change is registered, per the member's contract.
            DtmSystemTag = dtmSystemTag;
            // ModuleId links this group to an entry in the Device DTM's module list; a wrong value
            // leaves the group without its module.
            ModuleId = moduleId;
        }
    }
}
