/*
 * Returns a contribution set plus MtdContributionsByInstrument and YtdContributionsByInstrument,
 * two decimal maps keyed by a Guid per instrument.
 */
using System;
using System.Collections.Generic;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class GetPortfolioContributionYtdResult {
    public WelnoNex.Core.Types.BusinessModel.PortfolioContributionSet DateContributionSet { get; set; }
    public Dictionary<Guid, Decimal> MtdContributionsByInstrument { get; set; }
    public Dictionary<Guid, Decimal> YtdContributionsByInstrument { get; set; }
  }
}
