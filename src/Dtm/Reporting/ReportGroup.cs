using System.Runtime.Serialization;

namespace Cynorix.Dtm.Reporting
{
    /// <summary>
    /// This class describes a group of reports. A host may represent all or some of these reports as folder or repeat
    /// the label by adding a property to each of the executable reports.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ExecutableReport))]
    [KnownType(typeof(ReportGroup))]
    public sealed class ReportGroup : ReportItem
    {
        /// <summary>
        /// Total list of ReportItems that are reports or report groups.
        /// </summary>
        [DataMember(IsRequired = true)]
        public CynorixList<ReportItem> ReportItems { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public ReportGroup()
        {
            
        }
        
        /// <summary>
        /// Ctor
        /// </summary>
        public ReportGroup(string label, CynorixList<ReportItem> reports)
            : base(label)
        {
            // The list is kept by reference and may hold nested groups; ReportInfo.Verify walks it
            // recursively, and a group holding a report with an ApplicationId fails that check.
            ReportItems = reports;
        }
    }
}
