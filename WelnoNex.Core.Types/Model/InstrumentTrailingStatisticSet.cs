/*
 * Groups a list of trailing-period statistics under one instrument identifier.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class InstrumentTrailingStatisticSet
    {
        public Guid InstrumentId { get; set; }
        public List<TrailingPeriodStatistics> Periods { get; set; }
    }
}
