using System.Runtime.Serialization;

namespace Cynorix.Dtm.Reporting
{
    /// <summary>
    /// This abstract class describes a report item for a report list.
    /// </summary>
    [KnownType(typeof(ReportGroup))]
    [KnownType(typeof(ExecutableReport))]
    [DataContract]
    public abstract class ReportItem : CynorixDatatype<ReportItem>
    {
        /// <summary>
        /// A short descriptive label for the report.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Label { set; get; }

        /// <summary>
        /// Detailed description what the report is about.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Description { set; get; }

        /// <summary>
        /// Ctor for de-/serialization
        /// </summary>
        protected ReportItem()
        {
            
        }

        /// <summary>
        /// Ctor for internal use
        /// </summary>
        protected ReportItem(string label)
        {
            // Label is required by the data contract, but it is not checked for null or empty
            // here.
            Label = label;
        }
    }
}
