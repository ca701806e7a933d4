/*
 * Pairs an instrument and a benchmark identifier with a list of rolling-period statistics.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class InstrumentRollingCorrelationStatisticSet
    {
        public Guid InstrumentId { get; set; }
        public Guid BenchmarkId { get; set; }
        public List<RollingPeriodStatistics> Periods { get; set; }
    }
}
