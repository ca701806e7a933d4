/*
 * Holds a currency pair and a date, as one exchange rate lookup.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class CoreExchangeRateDateReturn
    {
        #region Public Properties

        public Guid FromCurrencyId { get; set; }

        public Guid ToCurrencyId { get; set; }

        public DateTime Date { get; set; }
        #endregion
    }
}
