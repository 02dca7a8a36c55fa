using System.Runtime.Serialization;

namespace Cynorix.Dtm.ProcessImage
{
    /// <summary>
    /// This class is a grouping and naming element for a collection of process data items. The name given to the group of process data shall be used by the Host to 
    /// assist in process discovery and synchronization. The primary use of the process data group is to allow the Host to update access views of data.
    /// </summary>
    [KnownType(typeof(ProcessImageSection))]
    [KnownType(typeof(ProcessImageStatusSection))]
    [KnownType(typeof(ProcessImageGroup))]
    [KnownType(typeof(DeviceProcessImageGroup))]
    [KnownType(typeof(ModuleProcessImageGroup))]
    [KnownType(typeof(StructProcessImageGroup))]
    [DataContract]
    public class ProcessImageGroup : ProcessImageItem
    {
        /// <summary>
        /// Non-empty List of ProcessImageItems. A list of one or more ProcessImageItems that are ProcessImageSections or ProcessImageGroups which shall be grouped together as one process image group.
        /// </summary>
        [DataMember(IsRequired = true)]
        public CynorixList<ProcessImageItem> ProcessImageItems { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public ProcessImageGroup()
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public ProcessImageGroup(string label, CynorixList<ProcessImageItem> processImageItems)
            : base(label)
        {
            // The docs require a non-empty list, but neither null nor empty is rejected here.
            ProcessImageItems = processImageItems;
        }
    }
}
