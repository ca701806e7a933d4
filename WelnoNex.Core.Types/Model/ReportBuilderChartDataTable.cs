/*
 * Settings for the data table under a chart: one border line, flags for horizontal, vertical and
 * outline borders, and whether legend keys show.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderChartDataTable
    {
        public ReportBuilderBorderLine Border { get; set; }

        public bool HorizontalBorder { get; set; }

        public bool VerticalBorder { get; set; }

        public bool OutlineBorder { get; set; }

        public bool ShowLegendKey { get; set; }

        /// <summary>
        /// Copies the four flags and replaces Border with its own Clone, or with null when no
        /// border is set.
        /// </summary>
        public ReportBuilderChartDataTable Clone()
        {
            return new ReportBuilderChartDataTable
            {
                Border = Border == null ? null : Border.Clone(),
                HorizontalBorder = HorizontalBorder,
                VerticalBorder = VerticalBorder,
                OutlineBorder = OutlineBorder,
                ShowLegendKey = ShowLegendKey
            };
        }
    }
}
