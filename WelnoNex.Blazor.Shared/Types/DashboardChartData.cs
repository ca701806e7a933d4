/*
 * Holds the category and series field definitions for a chart together with its aggregate values.
 */
using System.Collections.Generic;

namespace WelnoNex.Blazor.Shared.Types
{
    public class DashboardChartData
    {
        public DashboardChartFieldDefinition CategoryFieldDefinition { get; set; }
        public DashboardChartFieldDefinition SeriesFieldDefinition { get; set;}
        public List<DashboardChartDataAggregateValue> Values { get; set; }
    }
}
