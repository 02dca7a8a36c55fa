using System.Runtime.Serialization;

namespace Cynorix.Dtm.ProcessImage
{
    /// <summary>
    /// This class contains the information about process data items within the process image. A ProcessImageSection class instance is needed for each section in a process image within a Device DTM.
    /// </summary>
    [DataContract]
    public sealed class ProcessImageSection : ProcessImageItem
    {
        /// <summary>
        /// The bit length of the ProcessImageSection.
        /// </summary>
        [DataMember(IsRequired = true)]
        public uint BitLength { set; get; }

        /// <summary>
        /// The start address of the ProcessImageSection.
        /// </summary>
        [DataMember(IsRequired = true)]
        public uint StartAddress { set; get; }

        /// <summary>
        /// Denotes the Direction and Category in a value of Signal (the value of IOSignalInfo) of the Device DTM implementing the ProcessImageSection when data sent to the Host.
        /// </summary>
        [DataMember(IsRequired = true)]
        public IO.IOSignalInfo IOSignalInfo { set; get; }

        /// <summary>
        /// The AddressOffset property is associated with a ProcessImageSection.
        /// </summary>
        [DataMember(IsRequired = false)]
        public uint AddressOffset { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public ProcessImageSection()
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public ProcessImageSection(string label, IO.IOSignalInfo signalInfo, uint bitLength, uint startAddress)
            : base(label)
        {
            // BitLength and StartAddress are unsigned, so negative values cannot occur;
            // AddressOffset stays 0 unless set.
            BitLength = bitLength;
            StartAddress = startAddress;
            // IOSignalInfo is required by the contract but is not checked for null.
            IOSignalInfo = signalInfo;
        }
    }
}
