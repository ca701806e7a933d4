/*
 * The width of a chart bar, given as a width type and an optional number, with a text form and a
 * Clone.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderChartBar
    {
        public ReportBuilderChartBarWidthType WidthType { get; set; }

        public int? Width { get; set; }

        /// <summary>
        /// Auto gives "Auto", Percentage gives "{n}%" and Points gives "{n}pt", with a null Width
        /// counted as 0. For example, Points with Width 12 gives "12pt" and Percentage with a null
        /// Width gives "0%". Any other type value gives an empty string.
        /// </summary>
        public override string ToString()
        {
            switch (WidthType)
            {
                case ReportBuilderChartBarWidthType.Auto:
                    return "Auto";

                case ReportBuilderChartBarWidthType.Percentage:
                    return string.Format("{0}%", Width ?? 0);

                case ReportBuilderChartBarWidthType.Points:
                    return string.Format("{0}pt", Width ?? 0);

                default:
                    return string.Empty;
            }
        }

        public ReportBuilderChartBar Clone()
        {
            return new ReportBuilderChartBar
            {
                WidthType = this.WidthType,
                Width = this.Width
            };
        }
    }
}
