using System;
using System.Collections.Generic;
using WelnoNex.Core.Types.BusinessModel;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  /// <summary>
  /// Daily per-instrument values plus a per-instrument total keyed by instrument id.
  /// </summary>
  public class GetPortfolioContributionForDateRangeResult {
    /// <summary>Contribution calculated for each day for each instrument.</summary>
    public PortfolioContributionSet EndingValues { get; set; }

    /// <summary>Contribution calculated at the end of the date range and summer for each instrument.</summary>
    public Dictionary<Guid, Decimal> CumulativeContributionByInstrument { get; set; }
  }
}
