/*
 * Report sources, where None is 0 and so the default value.
 */
namespace WelnoNex.Core.Types
{
    public enum ReportSource
    {
        None = 0,
        ReportBuilder = 1
    }
}
