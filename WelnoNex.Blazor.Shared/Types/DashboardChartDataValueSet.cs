/*
 * Pairs one DashboardChartDataKey with a list of decimal values. The constructor stores both
 * references as passed, and the empty constructor leaves them null.
 */
using System.Collections.Generic;

namespace WelnoNex.Blazor.Shared.Types
{
    public class DashboardChartDataValueSet
    {
        public DashboardChartDataValueSet()
        {

        }
        
        public DashboardChartDataValueSet(DashboardChartDataKey key, List<decimal> values)
        {
            Key = key;
            Values = values;
        }

        public DashboardChartDataKey Key { get; set; }
        public List<decimal> Values { get; set; }
    }
}
