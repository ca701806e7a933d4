/*
 * Holds the source and chart series as untyped objects, plus their aggregate values.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Blazor.Shared.Types
{
    public class DashboardChartSeriesData
    {
        public Object SourceSeries { get; set; }
        public Object ChartSeries { get; set; }
        public List<DashboardChartDataAggregateValue> Values { get; set; }
    }
}
