/*
 * Screening states: None 0, Pending, InProgress, then Completed, Failed or TimedOut.
 */
namespace WelnoNex.Core.Types
{
    public enum ScreeningStatus
    {
        None = 0,
        Pending = 1,
        InProgress = 2,
        Completed = 3,
        Failed = 4,
        TimedOut = 5
    }
}
