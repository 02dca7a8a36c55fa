/*
 * Lists available reports and generates one by id into a directory URI, with End returning a
 * string.
 */
using Cynorix.Dtm.Reporting;
using System;

namespace Cynorix.Dtm
{
    public interface IReporting
    {
        ReportInfo Reports { get; }

        IAsyncResult BeginGenerateReport(int reportId, Uri directoryPath,
            ProgressCallback progress,
            AsyncCallback callback, Object asyncState);

        void CancelGenerateReport(IAsyncResult asyncResult);

        string EndGenerateReport(IAsyncResult asyncResult);
    }
}
