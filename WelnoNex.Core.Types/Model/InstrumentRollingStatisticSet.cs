/*
 * Groups a list of rolling-period statistics under one instrument identifier.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class InstrumentRollingStatisticSet
    {
        public Guid InstrumentId { get; set; }
        public List<RollingPeriodStatistics> Periods { get; set; }
    }
}
