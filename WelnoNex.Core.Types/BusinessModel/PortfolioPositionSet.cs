/*
 * Groups positions for one date, keyed by instrument identifier, together with a decimal total
 * value for the set.
 */
using System;
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.BusinessModel
{
    public class PortfolioPositionSet
    {
        public DateOnly Date { get; set; }
        public Dictionary<Guid, PortfolioPosition> PositionsByInstrument { get; set; }
        public decimal TotalValue { get; set; }
    }
}
