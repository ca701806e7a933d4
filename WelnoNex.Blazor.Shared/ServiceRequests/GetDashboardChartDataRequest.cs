/*
 * Describes one dashboard chart query: a chart type, an entity type with its filter group and
 * joins, and category, series and value fields, each paired with its aggregate function. It is
 * declared in the WelnoNex.Core.Types.ServiceRequests namespace, not one matching its folder.
 */
using WelnoNex.Core.Types.Model;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.ServiceRequests
{
    public class GetDashboardChartDataRequest
    {
        public WelnoNex.Core.Types.DashboardChartType ChartType { get; set; }
        public string EntityType { get; set; }
        public FilterGroup FilterGroup { get; set; }
        public List<EntityJoin> FilterJoins { get; set; }
        public string CategoryField { get; set; }
        public ChartCategoryAggregateFunction CategoryFunction { get; set; } 
        public string SeriesField { get; set; }
        public ChartCategoryAggregateFunction SeriesFunction { get; set; } 
        public string ValueField { get; set; }
        public ChartValueAggregateFunction ValueFunction { get; set; }
    }
}
