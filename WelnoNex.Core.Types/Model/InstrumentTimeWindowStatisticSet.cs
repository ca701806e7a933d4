/*
 * Groups a list of time-window statistics under one instrument identifier.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class InstrumentTimeWindowStatisticSet
    {
        public Guid InstrumentId { get; set; }
        public List<TimeWindowStatistics> TimeWindowStatistics { get; set; }
    }
}
