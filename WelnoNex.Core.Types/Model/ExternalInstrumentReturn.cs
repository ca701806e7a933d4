/*
 * One dated return value; the decimal is kept exactly as passed, whichever kind of return the
 * caller supplies, and no scaling or validation happens here.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class ExternalInstrumentReturn
    {
        public ExternalInstrumentReturn() { }

        public ExternalInstrumentReturn(DateOnly date, decimal returnAsDecimal)
        {
            Date = date;
            ReturnAsDecimal = returnAsDecimal;
        }

        public DateOnly Date { get; set; }
        public decimal ReturnAsDecimal { get; set; } //Total Return, Core Return or Custom Return
    }
}
