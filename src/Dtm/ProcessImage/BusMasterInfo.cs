using System.Runtime.Serialization;

namespace Cynorix.Dtm.ProcessImage
{
    /// <summary>
    /// Defines a single BusMaster ProcessImage
    /// </summary>
    [DataContract]
    public sealed class BusMasterInfo : CynorixDatatype<BusMasterInfo>
    {
        /// <summary>
        /// Used by the Host to allow the reference to a ProcessImage by the DevicesProcessImageId
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Id { set; get; }

        /// <summary>
        /// User readable name for a Process Image.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Label { set; get; }

        /// <summary>
        /// More detailed descriptor of a Process Image.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Descriptor { set; get; }

        /// <summary>
        /// The network status information in the case the bus master is the root of a network. The status information update
        /// is driven by the Host. The update is a foreground activity. . The BusMaster§ status information is provided in the 
        /// form of a process image. The format of the binary data provided SHALL comply with the format defined by the IEC 61158-6 protocol
        /// specification. Please see details of the Device.NetworkStatusRun property.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ProcessImageStatusSection NetworkStatusRun { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public BusMasterInfo()
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public BusMasterInfo(string id, string label)
        {
            // Id is the key a device's DevicesProcessImageId refers to, so changing it breaks that
            // link.
            Id = id;
            // NetworkStatusRun and Descriptor stay null; both are optional members.
            Label = label;
        }
    }
}
