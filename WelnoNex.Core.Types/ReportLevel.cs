/*
 * Distinguishes a standard report from a subreport; values start at 1.
 */
namespace WelnoNex.Core.Types
{
    public enum ReportLevel
    {
        Standard = 1,
        SubReport = 2
    }
}
