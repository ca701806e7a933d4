/*
 * Schedule day kinds: any day, weekday, weekend day, or Monday 4 through Sunday 10.
 */
namespace WelnoNex.Core.Types
{
    public enum ScheduleDayType
    {
        Day = 1,
        WeekDay = 2,
        WeekendDay = 3,
        Monday = 4,
        Tuesday = 5,
        Wednesday = 6,
        Thursday = 7,
        Friday = 8,
        Saturday = 9,
        Sunday = 10
    }
}
