/*
 * Describes a single-dataset chart placed on a report: the dataset it reads, the category, series
 * and value expressions with their sort orders and aggregate, and its axis, label, tooltip, marker
 * and bar settings. It also holds three optional custom rectangles and the same ten style
 * properties that ReportBuilderChartStyle declares. Clone builds an independent copy by cloning
 * every nested object that is not null and copying value-typed and string members directly, so
 * editing the copy never changes the source. CloneStyle goes through Clone, so it returns the
 * whole element, bindings and layout included.
 */
using WelnoNex.Core.Types.Interfaces;
using System;

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Implements IReportBuilderChartStyle with its own style properties, so a chart can carry
	/// styling inline alongside the Style Guid.
	/// </summary>
	public class ReportBuilderChartElement : ReportBuilderElement, IReportBuilderChartStyle
	{
		public ReportBuilderChartType Type { get; set; }
		/// <summary>
		/// The dataset is referenced by Guid only; Clone copies the Guid, so the copy reads the
		/// same dataset.
		/// </summary>
		public Guid Dataset { get; set; }
		public ReportBuilderExpression Category { get; set; }
		public ReportBuilderChartOrder CategoryOrder { get; set; }
		public ReportBuilderExpression Series { get; set; }
		public ReportBuilderChartOrder SeriesOrder { get; set; }
		public ReportBuilderExpression Value { get; set; }
		public ReportBuilderChartAggregateFunction ValueFunction { get; set; }
		public ReportBuilderAxis CategoryAxis { get; set; }
		public ReportBuilderAxis ValueAxis { get; set; }
		public ReportBuilderDataLabel DataLabels { get; set; }
		public ReportBuilderToolTip ToolTip { get; set; }
		public ReportBuilderChartMarker Marker { get; set; }
		public ReportBuilderChartBar Bars { get; set; }
		public string TitleText { get; set; }

		public Guid Style { get; set; }
		public ReportBuilderChartCustomPosition CustomPosition { get; set; }
		public ReportBuilderChartCustomPosition CustomInnerPosition { get; set; }
		public ReportBuilderChartCustomPosition CustomLegendPosition { get; set; }

		// ReportBuilderChartStyle
		public ReportBuilderTitle Title { get; set; }
		/// <summary>
		/// Nullable, unlike Style, so a chart may carry no palette at all; Clone copies it as a
		/// value.
		/// </summary>
		public Guid? Palette { get; set; }
		public ReportBuilderLegend Legend { get; set; }
		public ReportBuilderBorder Border { get; set; }
		public ReportBuilderAxisDesign AxisDesign { get; set; }
		public ReportBuilderDataLabelDesign DataLabelDesign { get; set; }
		public RgbColor BackgroundColor { get; set; }
		public RgbColor ChartAreaColor { get; set; }
		public ReportBuilderBorderLine ItemBorder { get; set; }
		public ReportBuilderPieSettings PieSettings { get; set; }

		public int? MaximumCategories { get; set; }
		public ReportBuilderMaximumCategoriesMode MaximumCategoriesMode { get; set; }
		public int? SeriesOverlap { get; set; }
		public int? SeriesGapWidth { get; set; }

		/// <summary>
		/// Every reference member is null-checked before its Clone call, so a partly configured
		/// chart clones without throwing and its null members stay null. VisibilityRule.Clone is
		/// cast back to ReportBuilderRuleGroup because the property is typed as that class. A
		/// member added to this class or to ReportBuilderElement must also be listed here, or the
		/// copy silently gets its default value.
		/// </summary>
		public override ReportBuilderElement Clone()
		{
			return new ReportBuilderChartElement()
			{
				Left = this.Left,
				Top = this.Top,
				Width = this.Width,
				Height = this.Height,
				VisibilityRule = this.VisibilityRule == null ? null : (ReportBuilderRuleGroup)this.VisibilityRule.Clone(),
				HideInEditor = this.HideInEditor,
				Type = this.Type,
				Dataset = this.Dataset,
				Category = this.Category == null ? null : this.Category.Clone(),
				CategoryOrder = this.CategoryOrder == null ? null : this.CategoryOrder.Clone(),
				Series = this.Series == null ? null : this.Series.Clone(),
				SeriesOrder = this.SeriesOrder == null ? null : this.SeriesOrder.Clone(),
				Value = this.Value == null ? null : this.Value.Clone(),
				ValueFunction = this.ValueFunction,
				CategoryAxis = this.CategoryAxis == null ? null : this.CategoryAxis.Clone(),
				ValueAxis = this.ValueAxis == null ? null : this.ValueAxis.Clone(),
				DataLabels = this.DataLabels == null ? null : this.DataLabels.Clone(),
				Bars = this.Bars == null ? null : this.Bars.Clone(),
				TitleText = this.TitleText,
				Style = this.Style,
				Title = this.Title == null ? null : this.Title.Clone(),
				Palette = this.Palette,
				Legend = this.Legend == null ? null : this.Legend.Clone(),
				Border = this.Border == null ? null : this.Border.Clone(),
				AxisDesign = this.AxisDesign == null ? null : this.AxisDesign.Clone(),
				DataLabelDesign = this.DataLabelDesign == null ? null : this.DataLabelDesign.Clone(),
				BackgroundColor = this.BackgroundColor == null ? null : this.BackgroundColor.Clone(),
				ChartAreaColor = this.ChartAreaColor == null ? null : this.ChartAreaColor.Clone(),
				ItemBorder = this.ItemBorder == null ? null : this.ItemBorder.Clone(),
				PieSettings = this.PieSettings == null ? null : this.PieSettings.Clone(),
				ToolTip = this.ToolTip == null ? null : this.ToolTip.Clone(),
				Marker = this.Marker == null ? null : this.Marker.Clone(),
				CustomPosition = this.CustomPosition == null ? null : this.CustomPosition.Clone(),
				CustomInnerPosition = this.CustomInnerPosition == null ? null : this.CustomInnerPosition.Clone(),
				CustomLegendPosition = this.CustomLegendPosition == null ? null : this.CustomLegendPosition.Clone(),
				MaximumCategories = this.MaximumCategories,
				MaximumCategoriesMode = this.MaximumCategoriesMode,
				SeriesOverlap = this.SeriesOverlap,
				SeriesGapWidth = this.SeriesGapWidth,
				RepeatOnOverflowPages = this.RepeatOnOverflowPages
			};
		}

		/// <summary>
		/// Returns the full element clone rather than a style-only object, so callers get data
		/// bindings, positions and visibility along with the style properties.
		/// </summary>
		public IReportBuilderStyle CloneStyle()
		{
			return (IReportBuilderStyle)this.Clone();
		}
	}
}
