using System;
using System.Collections.Generic;
using System.Linq;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.BusinessModel
{
    /// <summary>
    /// Return figures are fractions, so 0.015 means 1.5%. TotalValue is a plain amount.
    /// </summary>
    public class PortfolioContributionSet
    {
        public DateOnly Date { get; set; }
        /// <summary>
        /// Keyed by instrument id; null until assigned, because no dictionary is created here.
        /// </summary>
        public Dictionary<Guid, PortfolioContribution> ContributionsByInstrument { get; set; }

        /// <summary>
        /// Total value of the portfolio.
        /// </summary>
        public decimal TotalValue { get; set; }

        /// <summary>
        /// The total return, calculated from individual instrument contributions,
        /// and not equal to the change in value.
        /// </summary>
        public decimal TotalReturnAsDecimal { get; set; }
    }
}
