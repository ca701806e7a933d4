/*
 * Groups a list of statistic results under one instrument identifier.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class InstrumentStatisticResultSet
    {
        public Guid InstrumentId { get; set; }
        public List<StatisticResult> StatisticResults { get; set; }
    }
}
