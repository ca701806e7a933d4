/*
 * Reports whether a report was found, alongside its summary. Nothing ties ReportFound to
 * ReportSummary being non-null; the constructor stores both exactly as passed.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Blazor.Shared.Responses
{
    public class GetReportSummaryResponse
    {
        public bool ReportFound { get; set; }
        public ReportSummary ReportSummary { get; set; }

        public GetReportSummaryResponse()
        {

        }

        public GetReportSummaryResponse(bool reportFound, ReportSummary reportSummary)
        {
            ReportFound = reportFound;
            ReportSummary = reportSummary;
        }
    }
}
