/*
 * Groups a list of trailing-period values under one instrument identifier.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class InstrumentTrailingPeriodSet
    {
        public Guid InstrumentId { get; set; }
        public List<TrailingPeriodValue> Values { get; set; }
    }
}
