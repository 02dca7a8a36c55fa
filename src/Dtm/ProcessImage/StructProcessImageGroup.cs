using System.Runtime.Serialization;

namespace Cynorix.Dtm.ProcessImage
{
    /// <summary>
    /// This class is a grouping and naming element for a collection of process data items. The name given to the group of process data shall be used by the Host to 
    /// assist in process discovery and synchronization. The primary use of the process data group is to allow the Host to update access views of data.
    /// </summary>
    [DataContract]
    public sealed class StructProcessImageGroup : ProcessImageGroup
    {
        /// <summary>
        /// The bit length of the StructProcessImageGroup
        /// </summary>
        [DataMember(IsRequired = true)]
        public uint BitLength { set; get; }

        /// <summary>
        /// The start address of the StructProcessImageGroup.
        /// </summary>
        [DataMember(IsRequired = true)]
        public uint StartAddress { set; get; }

        /// <summary>
        /// The AddressOffset property is associated with a StructProcessImageGroup.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int AddressOffset { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public StructProcessImageGroup()
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public StructProcessImageGroup(string label, CynorixList<ProcessImageItem> processImageItems, uint bitLength, uint startAddress)
            : base(label, processImageItems)
        {
            // AddressOffset here is a signed int, unlike the uint used by both section types, so a
            // negative offset is possible only on this type.
            BitLength = bitLength;
            StartAddress = startAddress;
        }
    }
}
