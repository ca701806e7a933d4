/*
 * Holds the statistic results computed for one trailing period, tagged with that period's
 * identifier and description.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class TrailingPeriodStatistics
    {
        public TrailingPeriodStatistics()
        {
            // The list starts as an empty list.
            StatisticResults = new List<StatisticResult>();
        }

        public TrailingPeriodId PeriodId { get; set; }

        public string PeriodDescription { get; set; }

        public List<StatisticResult> StatisticResults { get; set; }

    }//end of class

}//end of namespace
