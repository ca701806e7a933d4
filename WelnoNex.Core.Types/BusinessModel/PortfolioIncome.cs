/*
 * Records one income amount for an instrument within a portfolio on a date, with the currency
 * identifier of that amount.
 */
using System;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.BusinessModel
{
    public class PortfolioIncome
    {
        public Guid PortfolioId { get; set; }
        public Guid InstrumentId { get; set; }
        public DateOnly Date { get; set; }
        public decimal Value { get; set; }
        public Guid CurrencyId { get; set; }
    }
}
