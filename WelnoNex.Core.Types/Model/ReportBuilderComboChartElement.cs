/*
 * Describes a chart that combines several series, each with its own dataset, drawing type and
 * value axis choice. The series share a category axis, a primary and a secondary value axis, an
 * optional data table and two custom rectangles. The chart carries the same ten style properties
 * as ReportBuilderChartStyle. Clone copies the base layout fields and deep-copies each non-null
 * nested member, cloning the series list entry by entry; CloneStyle returns that whole copy.
 */
using WelnoNex.Core.Types.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderComboChartElement : ReportBuilderElement, IReportBuilderChartStyle
	{
		public ReportBuilderComboChartElement()
		{
			// Starts with an empty list so series can be added at once; the setter can still
			// replace it with null, and Clone keeps that null.
			this.SeriesItems = new List<ReportBuilderComboChartSeries>();
		}

		public List<ReportBuilderComboChartSeries> SeriesItems { get; set; }
		public ReportBuilderAxis CategoryAxis { get; set; }
		public ReportBuilderAxis ValueAxis { get; set; }
		public ReportBuilderAxis SecondaryValueAxis { get; set; }
		public string TitleText { get; set; }

		public Guid Style { get; set; }
		public ReportBuilderChartCustomPosition CustomPosition { get; set; }
		public ReportBuilderChartCustomPosition CustomLegendPosition { get; set; }
		public ReportBuilderChartDataTable DataTable { get; set; }


		// ReportBuilderChartStyle
		public ReportBuilderTitle Title { get; set; }
		public Guid? Palette { get; set; }
		public ReportBuilderLegend Legend { get; set; }
		public ReportBuilderBorder Border { get; set; }
		public ReportBuilderAxisDesign AxisDesign { get; set; }
		public ReportBuilderDataLabelDesign DataLabelDesign { get; set; }
		public RgbColor BackgroundColor { get; set; }
		public RgbColor ChartAreaColor { get; set; }
		public ReportBuilderBorderLine ItemBorder { get; set; }
		public ReportBuilderPieSettings PieSettings { get; set; }

		/// <summary>
		/// The series list is rebuilt as a new List holding a clone of each series, so adding,
		/// removing or editing series on the copy leaves the source intact. Each entry must be
		/// non-null, because Clone is called on it directly. Marker, tooltip and data expressions
		/// are not on this class; each ReportBuilderComboChartSeries holds its own.
		/// </summary>
		public override ReportBuilderElement Clone()
		{
			return new ReportBuilderComboChartElement()
			{
				Left = this.Left,
				Top = this.Top,
				Width = this.Width,
				Height = this.Height,
				VisibilityRule = this.VisibilityRule == null ? null : (ReportBuilderRuleGroup)this.VisibilityRule.Clone(),
				HideInEditor = this.HideInEditor,

				SeriesItems = this.SeriesItems == null ? null : this.SeriesItems.Select(s => s.Clone()).ToList(),
				CategoryAxis = this.CategoryAxis == null ? null : this.CategoryAxis.Clone(),
				ValueAxis = this.ValueAxis == null ? null : this.ValueAxis.Clone(),
				SecondaryValueAxis = this.SecondaryValueAxis == null ? null : this.SecondaryValueAxis.Clone(),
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
				CustomPosition = this.CustomPosition == null ? null : this.CustomPosition.Clone(),
				CustomLegendPosition = this.CustomLegendPosition == null ? null : this.CustomLegendPosition.Clone(),
				DataTable = this.DataTable == null ? null : this.DataTable.Clone(),
				RepeatOnOverflowPages = this.RepeatOnOverflowPages
			};
		}

		/// <summary>
		/// Returns the full element copy, series and layout included, cast to the style interface.
		/// </summary>
		public IReportBuilderStyle CloneStyle()
		{
			return (IReportBuilderStyle)this.Clone();
		}


	}
}
