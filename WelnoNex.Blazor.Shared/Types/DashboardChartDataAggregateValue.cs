/*
 * One aggregated chart point: a chart key, a source key, a decimal value and its tooltip text.
 */
namespace WelnoNex.Blazor.Shared.Types
{
    public class DashboardChartDataAggregateValue
    {
        public DashboardChartDataKey ChartKey { get; set; }
        public DashboardChartDataKey SourceKey { get; set; }
        public decimal AggregateValue { get; set; }
        public string ToolTip { get; set; }
    }
}
