using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class GetPortalPerformanceChartDataResult {
    // NOTE: WelnoNex return elements in the same order as ReportBuilderDataset.Instruments, so ordering of 
    //  lists here can be cross-referenced back with the ordering of instrument lists in the ReportBuilderDataset.

    // Whether or not a benchmark was associated with each instrument relevant to this dataset.
    //  Client programmers can use this value to decide whether to bother checking the results array of 
    //  ReturnValue elements for presence of a benchmark.
    public bool IncludesBenchmarks { get; set; }
    /// <summary>
    /// Companion flag to IncludesBenchmarks, for monthly return data.
    /// </summary>
    public bool IncludesMonthlyReturns { get; set; }

    /// <summary>The rate of return of the primary instrument.</summary>
    // Only set if ReportBuilderDataset implies an instrument return, otherwise is null.
    public List<ReturnValue> PrimaryInstrumentReturnStream { get; set; }
    // List is ordered as per ReportBuilderDataset().Instruments.
    public List<InstrumentVamiSet> VamiSets { get; set; }
    // List is ordered as per ReportBuilderDataset().Instruments>.
    public List<NameAndId> InstrumentDisplayNames { get; set; }
  }

}
