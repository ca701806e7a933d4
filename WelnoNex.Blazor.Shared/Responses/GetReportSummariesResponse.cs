/*
 * Returns a list of report summaries together with a Total count that is set on its own.
 */
using WelnoNex.Core.Types.Model;
using System.Collections.Generic;

namespace WelnoNex.Blazor.Shared.Responses
{
    public class GetReportSummariesResponse
    {
        public List<ReportSummary> ReportSummaries { get; set; }
        public int Total { get; set; }
    }
}
