using System.Runtime.Serialization;

namespace Cynorix.Dtm.ProcessImage
{
    /// <summary>
    /// This abstract class contains common information needed by both process image types.
    /// </summary>
    [KnownType(typeof(ProcessImageGroup))]
    [KnownType(typeof(ProcessImageStatusSection))]
    [KnownType(typeof(ProcessImageSection))]
    [DataContract]
    public abstract class ProcessImageItem : CynorixDatatype<ProcessImageItem>
    {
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
        /// Ctor is required for de-/serialization
        /// </summary>
        protected ProcessImageItem()
        {
        }

        /// <summary>
        /// Ctor for internal use
        /// </summary>
        protected ProcessImageItem(string label)
        {
            // Label is shared by every section and group type through this base class.
            Label = label;
        }
    }
}
