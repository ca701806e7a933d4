/*
 * Scheduled report contexts; None is 1 here, so 0 matches no member.
 */
namespace WelnoNex.Core.Types
{
    public enum ScheduledReportContext
    {
        None = 1,
        User = 2
    }
}
