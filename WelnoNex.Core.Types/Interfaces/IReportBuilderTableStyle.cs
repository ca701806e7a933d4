/*
 * Table style with a border, a background and separate cell styles for header, data, alternating
 * data and grand-total rows.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.Interfaces
{
    public interface IReportBuilderTableStyle : IReportBuilderStyle
    {
        ReportBuilderBorder Border { get; set; }
        RgbColor BackgroundColor { get; set; }
        ReportBuilderTableCell HeaderCell { get; set; }
        ReportBuilderTableCell DataCell { get; set; }
        ReportBuilderTableCell AlternatingDataCell { get; set; }
        ReportBuilderTableCell GrandTotalCell { get; set; }
    }
}
