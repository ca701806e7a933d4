/*
 * Style for a report area with a background colour and a border, plus cloning.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.Interfaces
{
    public interface IReportBuilderAreaStyle : IReportBuilderStyle
    {
        RgbColor BackgroundColor { get; set; }
        ReportBuilderBorder Border { get; set; }
    }
}
