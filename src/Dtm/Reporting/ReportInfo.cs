/*
 * Holds the DTM's available reports and checks their structure in Verify. After the base checks, a
 * recursive walk covers the report tree. One ReportId dictionary is shared across every level, so
 * ReportIds must be unique across the whole tree. ApplicationIds are allowed only on top-level
 * reports and must be unique there. Groups are descended into; any other item type is passed over.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cynorix.Dtm.Reporting
{
    /// <summary>
    /// This class allows to give the type DTM creator the possibility to distribute different report scenarios
    /// embedded into one DTM. The host can then decide on the report which are shown to its user.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ReportGroup))]
    [KnownType(typeof(ExecutableReport))]
    public sealed class ReportInfo : CynorixDatatype<ReportInfo>
    {
        /// <summary>
        /// List of ReportItems that are reports or report groups.
        /// </summary>
        [DataMember(IsRequired = false)]
        public CynorixList<ReportItem> AvailableReports { set; get; }

        public override void Verify()
        {
            base.Verify();
            // Created once and handed down through every recursive call, so a ReportId of 1000 at
            // the root and 1000 inside a nested group fails on the second one.
            var reportIds = new Dictionary<int?, int>();
            if (AvailableReports != null)
            {
                VerifyList(AvailableReports, true, reportIds);     
            }
        }

        /// <summary>
        /// root is true only for the call from Verify; nested group lists are checked with false.
        /// </summary>
        private static void VerifyList(CynorixList<ReportItem> reports, bool root, Dictionary<int?, int> reportIds)
        {
            // Local to each list; since only root-level reports may carry an ApplicationId, this
            // in effect enforces uniqueness among top-level reports.
            var applicationList = new Dictionary<ApplicationId?, int>();

            foreach (var reportItem in reports)
            {
                var executableReport = reportItem as ExecutableReport;
                if (executableReport != null)
                {                                                         
                    if (executableReport.ApplicationId != null)
                    {
                        // A report with an ApplicationId anywhere inside a group fails here,
                        // before any duplicate check.
                        if (!root)
                        {
                            throw new VerifyException(
                                string.Format(
                                    "ReportItem {0} is a report for a standard function with an ApplicationId. It " +
                                    "shall not be added to a ReportGroup.", executableReport.Label));
                        }
                        if (applicationList.ContainsKey(executableReport.ApplicationId))
                        {
                            throw new VerifyException(
                                string.Format(
                                    "Duplicated ApplicationId found in ReportItem {0}",
                                    executableReport.Label));
                        }

                        // The stored value is unused; the dictionary serves as a set of seen keys.
                        applicationList.Add(executableReport.ApplicationId, 0);
                    }
                    if (reportIds.ContainsKey(executableReport.ReportId))
                    {
                        throw new VerifyException(
                            string.Format(
                                "Duplicated ReportId found in ReportItem {0}",
                                executableReport.Label));
                    }
                    reportIds.Add(executableReport.ReportId, 0);
                }
                else
                {
                    var reportGroup = reportItem as ReportGroup;
                    if (reportGroup != null)
                    {
                        // The same reportIds dictionary is passed on so nested ReportIds join the
                        // tree-wide check.
                        VerifyList(reportGroup.ReportItems, false, reportIds);
                    }
                }
            }
        }
    }
}
