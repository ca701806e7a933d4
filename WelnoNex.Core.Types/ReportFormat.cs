/*
 * Lists five report output formats numbered 1 to 5; 0 matches none.
 */
namespace WelnoNex.Core.Types
{
    public enum ReportFormat
    {
        ReportViewer = 1,
        Excel = 2,
        Pdf = 3,
        Word = 4,
        PowerPoint = 5
    }
}
