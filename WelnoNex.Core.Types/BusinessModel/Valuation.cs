/*
 * Records optional shares and optional value held for one instrument in one portfolio on a given
 * date.
 */
using System;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.BusinessModel
{
    public class Valuation
    {
        public DateOnly Date { get; set; }
        public Guid PortfolioId { get; set; }
        public Guid InstrumentId { get; set; }
        public decimal? Shares { get; set; }
        public decimal? Value { get; set; }
    }
}
