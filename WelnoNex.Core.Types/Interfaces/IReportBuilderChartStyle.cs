/*
 * Chart style settings grouped into sub-objects for title, legend, axes, data labels, borders,
 * colours and pie options, copyable through the base style contract.
 */
using WelnoNex.Core.Types.Model;
using System;

namespace WelnoNex.Core.Types.Interfaces
{
    public interface IReportBuilderChartStyle : IReportBuilderStyle
    {
        ReportBuilderTitle Title { get; set; }
        /// <summary>
        /// Nullable, so a chart style can leave its palette unset.
        /// </summary>
        Guid? Palette { get; set; }
        ReportBuilderLegend Legend { get; set; }
       ReportBuilderBorder Border { get; set; }
       ReportBuilderAxisDesign AxisDesign { get; set; }
        ReportBuilderDataLabelDesign DataLabelDesign { get; set; }
        RgbColor BackgroundColor { get; set; }
        RgbColor  ChartAreaColor { get; set; }
        ReportBuilderBorderLine ItemBorder { get; set; }
        ReportBuilderPieSettings PieSettings { get; set; }
    }
}
