/*
 * Holds a summary of trades for one instrument: the net shares, the trade type and the last trade
 * date. TradeType is a Guid id, not an enum.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class CoreTradeSummaryReturn
    {
        #region Public Constructors

        public CoreTradeSummaryReturn()
        {
        }

        /// <summary>
        /// The constructor sets all four properties; the parameterless one leaves them at their
        /// defaults.
        /// </summary>
        public CoreTradeSummaryReturn(
            Guid instrumentId, decimal shares, Guid tradeType, DateOnly lastTradeDate)
        {
            InstrumentId = instrumentId;
            Shares = shares;
            TradeType = tradeType;
            LastTradeDate = lastTradeDate;
        }
        #endregion

        #region Public Properties

        public Guid InstrumentId { get; set; }

        public decimal Shares { get; set; }

        public Guid TradeType { get; set; }

        public DateOnly LastTradeDate { get; set; }
        #endregion
    }
}
