/*
 * Factory methods for the default report styles used when none is supplied: black Arial 10 text
 * with padding 2, left and middle alignment, white backgrounds, and an axis design with grey lines
 * and Arial 8 labels. Each call builds new objects, so callers can change a returned style without
 * affecting later defaults. ReportBuilderCellMerger uses CreateDefaultTableStyle as its base
 * whenever it is given a null table style.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.Helpers
{
    public static class StyleDefaulter
    {
        private const string DefaultFontFamily = "Arial";

        public static ReportBuilderTextboxStyle CreateDefaultTextboxStyle()
        {
            return new ReportBuilderTextboxStyle
            {
                Name = "Default",
                TextColor = new RgbColor(0, 0, 0),
                CanGrow = false,
                Font = new ReportBuilderFont(DefaultFontFamily, 10),
                Padding = new ReportBuilderPadding(2),
                TextAlignment = ReportBuilderTextAlignment.Left,
                VerticalAlignment = ReportBuilderVerticalAlignment.Middle
            };
        }

        public static ReportBuilderChartStyle CreateDefaultChartStyle()
        {
            return new ReportBuilderChartStyle
            {
                Name = "Default",
                BackgroundColor = new RgbColor(255, 255, 255),
                ChartAreaColor = new RgbColor(255, 255, 255),
                AxisDesign = CreateDefaultAxisDesign()
            };
        }

        /// <summary>
        /// Only the header and data cells are set, each to its own but equal cell object, so
        /// changing one leaves the other alone; alternating and grand total cells are left
        /// unassigned here.
        /// </summary>
        public static ReportBuilderTableStyle CreateDefaultTableStyle()
        {
            return new ReportBuilderTableStyle
            {
                Name = "Default",
                BackgroundColor = new RgbColor(255,255,255),
                HeaderCell = CreateDefaultTableCell(),
                DataCell = CreateDefaultTableCell()
            };
        }

        public static ReportBuilderAreaStyle CreateDefaultAreaStyle()
        {
            return new ReportBuilderAreaStyle
            {
                Name = "Default",
                BackgroundColor = new RgbColor(255, 255, 255)
            };
        }

        public static ReportBuilderAxisDesign CreateDefaultAxisDesign()
        {
            return new ReportBuilderAxisDesign
            {
                LineColor = new RgbColor(110, 110, 110),
                TextColor = new RgbColor(0, 0, 0),
                Font = new ReportBuilderFont {Family = DefaultFontFamily, Size = 8}
            };
        }

        /// <summary>
        /// Carries the same values as the default textbox style but has no Name.
        /// </summary>
        public static ReportBuilderTableCell CreateDefaultTableCell()
        {
            return new ReportBuilderTableCell
            {
                TextColor = new RgbColor(0,0,0),
                Font = new ReportBuilderFont(DefaultFontFamily, 10),
                CanGrow = false,
                Padding = new ReportBuilderPadding(2),
                TextAlignment = ReportBuilderTextAlignment.Left,
                VerticalAlignment = ReportBuilderVerticalAlignment.Middle
            };
        }

    }
}
