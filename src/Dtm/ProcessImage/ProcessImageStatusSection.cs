using System.Runtime.Serialization;

namespace Cynorix.Dtm.ProcessImage
{
    /// <summary>
    /// This class contains the information about process data items in the network device or module status process image. A ProcessImageStatusSection class instance is needed for each section in either a Device DTM or Module DTM status process image.
    /// </summary>
    [DataContract]
    public sealed class ProcessImageStatusSection : ProcessImageItem
    {
        /// <summary>
        /// The bit length of the ProcessImageStatusSection.
        /// </summary>
        [DataMember(IsRequired = true)]
        public uint BitLength { set; get; }

        /// <summary>
        /// The start address of the ProcessImageStatusSection.
        /// </summary>
        [DataMember(IsRequired = true)]
        public uint StartAddress { set; get; }

        /// <summary>
        /// The Host limits the visibility of the Status information to the Device’s ProtocolApplicationType. When defined the Host shall only show parameter information of matching Frame appplications.
        /// </summary>
        /// <remarks>
        /// When retrieving data from a Device Host acquires the full name value of the Profibus ProtocolApplicationType
        /// </remarks>
        [DataMember(IsRequired = true)]
        public string FrameApplicationTag { set; get; }

        /// <summary>
        /// Lock of all or part of the information provided in the Device’s or a Module’s status information processimage. NoteP
        /// Lock means that configuration or identification or both changes are limited.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool IsLocked { set; get; }

        /// <summary>
        /// Identifier for the ProcessImagesId referenced by the parent DTM to identify the status process image from the device or module.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Id { set; get; }

        /// <summary>
        /// The AddressOffset property is associated with a ProcessImageStatusSection.
        /// </summary>
        [DataMember(IsRequired = false)]
        public uint AddressOffset { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public ProcessImageStatusSection()
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public ProcessImageStatusSection(string label, uint bitLength, uint startAddress, string id, bool isLocked, string frameApplicationTag)
            : base(label)
        {
            // Unlike ProcessImageSection, this type has no IOSignalInfo. Id is what the parent DTM
            // uses to find this status image.
            BitLength = bitLength;
            StartAddress = startAddress;
            Id = id;
            IsLocked = isLocked;
            // FrameApplicationTag is required by the contract; a null value passed here is stored
            // without a check.
            FrameApplicationTag = frameApplicationTag;
        }
    }
}
