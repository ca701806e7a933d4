/*
 * A reusable chart style holding the same ten style properties that chart elements declare. Clone
 * produces a new, unnamed, non-resource style with a fresh Id and deep copies of each non-null
 * nested setting, and CloneStyle exposes that copy through the style interface.
 */
using WelnoNex.Core.Types.Interfaces;
using System;

namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderChartStyle : ReportBuilderStyle, IReportBuilderChartStyle
	{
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
		/// Id, IsResource and Name are reset rather than copied: the copy gets a new Guid so it
		/// never collides with the source, and it is unnamed and not a resource even when the
		/// source was one.
		/// </summary>
		public override ReportBuilderStyle Clone()
		{
			return new ReportBuilderChartStyle()
			{
				Id = Guid.NewGuid(),
				IsResource = false,
				Name = null,
				Title = this.Title == null ? null : this.Title.Clone(),
				Palette = this.Palette,
				Legend = this.Legend == null ? null : this.Legend.Clone(),
				Border = this.Border == null ? null : this.Border.Clone(),
				AxisDesign = this.AxisDesign == null ? null : this.AxisDesign.Clone(),
				DataLabelDesign = this.DataLabelDesign == null ? null : this.DataLabelDesign.Clone(),
				BackgroundColor = this.BackgroundColor == null ? null : this.BackgroundColor.Clone(),
				ChartAreaColor = this.ChartAreaColor == null ? null : this.ChartAreaColor.Clone(),
				ItemBorder = this.ItemBorder == null ? null : this.ItemBorder.Clone(),
				PieSettings = this.PieSettings == null ? null : this.PieSettings.Clone()
			};
		}

		public IReportBuilderStyle CloneStyle()
		{
			return (IReportBuilderStyle)this.Clone();
		}
	}
}
