using System;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.Reporting
{
    /// <summary>
    /// This class describes an executable report which is shown in a Host in the available reports information.
    /// </summary>
    [DataContract]
    public sealed class ExecutableReport : ReportItem
    {
        /// <summary>
        /// Reports identifier. The numbers 0-999 are reserved for future use
        /// </summary>
        [DataMember(IsRequired = true)]
        public int ReportId { set; get; }
        
        /// <summary>
        /// Defines whether report contains the online DTM data
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool ContainsOnlineData { set; get; }
        
        /// <summary>
        /// Optional Reports for standard functions contain this Application Id property to connect them to the
        /// standard function dialog.
        /// </summary>
        [DataMember(IsRequired = false)]
        public ApplicationId? ApplicationId { set; get; }

        /// <summary>
        /// Optional property to link a executable reports to an predefined menu point in the host.
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? LinkedFunctionId { set; get; }

        /// <summary>
        /// Ctor is required for de-/serialization
        /// </summary>
        public ExecutableReport()
        {
            
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="label">A short, descriptive label for the report.</param>
        /// <param name="containsOnlineData">Defines whether report contains the online DTM data </param>
        /// <param name="reportId">Reports identifier. The numbers 0-999 are reserved for future use</param>
        public ExecutableReport(string label, bool containsOnlineData, int reportId)
            : base(label)
        {
            // The reserved range 0-999 from the docs is not checked here; uniqueness of ReportId
            // is checked only by ReportInfo.Verify.
            ReportId = reportId;
            // ApplicationId and LinkedFunctionId stay null unless set afterwards, so a report made
            // this way is an ordinary report, not one tied to a standard function.
            ContainsOnlineData = containsOnlineData;
        }
    }
}
