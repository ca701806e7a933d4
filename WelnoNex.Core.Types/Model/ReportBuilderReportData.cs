/*
 * Carries report data as a list of datasets, each entry pairing a dataset key with its rows.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderReportData
    {
        public List<ReportBuilderDatasetKeyAndRows> Datasets { get; set; }
    }
}
