/*
 * Pairs one instrument identifier with a single trailing return summary.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class InstrumentTrailingReturnSummary
    {
        public Guid InstrumentId { get; set; }
        public TrailingReturnSummary TrailingReturnSummary { get; set; }
    }
}
