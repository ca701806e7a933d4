/*
 * One dated cumulative-return point; the class does no scaling or validation, so the decimal is
 * stored exactly as the caller passes it.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class Drawdown
    {
        public DateOnly Date { get; set; }

        public decimal CumulativeReturnAsDecimal { get; set; }

        public Drawdown() { }

        public Drawdown(DateOnly date, decimal cumulativeReturnAsDecimal)
        {
            Date = date;
            CumulativeReturnAsDecimal = cumulativeReturnAsDecimal;
        }
    }
}
