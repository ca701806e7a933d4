/*
 * Schedule frequencies Daily, Weekly and Monthly, numbered 1 to 3; 0 is unnamed.
 */
namespace WelnoNex.Core.Types
{
    public enum ScheduleFrequency
    {
        Daily = 1,
        Weekly = 2,
        Monthly = 3
    }
}
