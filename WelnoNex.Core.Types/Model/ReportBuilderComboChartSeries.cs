/*
 * Describes one series of a combo chart: its drawing types, name and color, the dataset and
 * expressions it reads with their orders and aggregate, and which value axis it uses. It also
 * holds its labels, tooltip, marker and border, its bar spacing, its legend visibility and its own
 * visibility rule. Clone returns an independent copy, deep-copying each non-null nested object and
 * copying enums, Guids, nullable ints and the bool as values.
 */
using WelnoNex.Core.Types.Interfaces;
using System;

namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderComboChartSeries
	{
		public ReportBuilderSeriesType SeriesType { get; set; }
		public ReportBuilderComboChartType ChartType { get; set; }
		public ReportBuilderExpression SeriesName { get; set; }
		public RgbColor SeriesColor { get; set; }
		/// <summary>
		/// Each series names its own dataset, so series in one combo chart can draw from different
		/// datasets.
		/// </summary>
		public Guid Dataset { get; set; }
		public ReportBuilderExpression Category { get; set; }
		public ReportBuilderChartOrder CategoryOrder { get; set; }
		public ReportBuilderExpression Value { get; set; }
		public ReportBuilderChartAggregateFunction ValueFunction { get; set; }
		public ReportBuilderAxisType ValueAxisType { get; set; }
		public ReportBuilderExpression Series { get; set; }
		public ReportBuilderChartOrder SeriesOrder { get; set; }
		public ReportBuilderDataLabel DataLabels { get; set; }
		public ReportBuilderToolTip ToolTip { get; set; }
		public ReportBuilderChartMarker Marker { get; set; }
		public ReportBuilderBorderLine Border { get; set; }
		public int? SeriesOverlap { get; set; }
		public int? SeriesGapWidth { get; set; }
		public bool ShowInLegend { get; set; }


		/// <summary>
		/// A per-series rule, separate from the element's VisibilityRule; Clone casts its copy back
		/// to ReportBuilderRuleGroup.
		/// </summary>
		public ReportBuilderRuleGroup VisibilityRule { get; set; }

		public ReportBuilderComboChartSeries Clone()
		{
			return new ReportBuilderComboChartSeries()
			{
				SeriesType = this.SeriesType,
				ChartType = this.ChartType,
				SeriesName = this.SeriesName == null ? null : this.SeriesName.Clone(),
				SeriesColor = this.SeriesColor == null ? null : this.SeriesColor.Clone(),
				Dataset = this.Dataset,
				Category = this.Category == null ? null : this.Category.Clone(),
				CategoryOrder = this.CategoryOrder == null ? null : this.CategoryOrder.Clone(),
				Value = this.Value == null ? null : this.Value.Clone(),
				ValueFunction = this.ValueFunction,
				ValueAxisType = this.ValueAxisType,
				Series = this.Series == null ? null : this.Series.Clone(),
				SeriesOrder = this.SeriesOrder == null ? null : this.SeriesOrder.Clone(),
				DataLabels = this.DataLabels == null ? null : this.DataLabels.Clone(),
				Marker = this.Marker == null ? null : this.Marker.Clone(),
				ToolTip = this.ToolTip == null ? null : this.ToolTip.Clone(),
				Border = this.Border == null ? null : this.Border.Clone(),
				SeriesOverlap = this.SeriesOverlap,
				SeriesGapWidth = this.SeriesGapWidth,
				ShowInLegend = this.ShowInLegend,
				VisibilityRule = this.VisibilityRule == null ? null : (ReportBuilderRuleGroup)this.VisibilityRule.Clone()
			};
		}
	}
}
