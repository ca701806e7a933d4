/*
 * Groups statistic results under one period length.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class TimeWindowStatistics
    {
        public TimeWindowStatistics()
        {
            // The list starts empty so callers can add results without a null check.
            StatisticResults = new List<StatisticResult>();
        }

        public Int32 PeriodLength { get; set; }

        public List<StatisticResult> StatisticResults { get; set; }

    }//end of class

}//end of namespace
