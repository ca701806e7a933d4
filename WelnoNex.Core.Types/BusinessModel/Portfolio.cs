/*
 * Plain record for a portfolio: identifier, name, base currency identifier and a mode setting.
 */
using System;

namespace WelnoNex.Core.Types.BusinessModel
{
    public class Portfolio
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public Guid BaseCurrencyId { get; set; }
        public PortfolioMode Mode { get; set; }
    }
}
