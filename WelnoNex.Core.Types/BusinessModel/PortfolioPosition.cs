/*
 * Holds one instrument's holding on a date: optional shares and price with the price date, values
 * in local and base currency, the fx rate and its date, base-currency income and a weight.
 */
using System;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.BusinessModel
{
    public class PortfolioPosition
    {
        public Guid InstrumentId { get; set; }
        public Guid CurrencyId { get; set; }
        public decimal? Shares { get; set; }
        public decimal? Price { get; set; }
        public DateOnly PriceDate { get; set; }
        public decimal ValueLocal { get; set; }
        public decimal ValueBase { get; set; }
        public decimal FxRate { get; set; }
        public DateOnly FxDate { get; set; }
        public decimal IncomeBase { get; set; }
        public decimal Weight { get; set; }
    }
}
