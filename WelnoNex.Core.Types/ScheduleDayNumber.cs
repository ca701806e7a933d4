/*
 * Ordinal day picks First to Fourth, then Last as 5; 0 is unnamed.
 */
namespace WelnoNex.Core.Types
{
    public enum ScheduleDayNumber
    {
        First = 1,
        Second = 2,
        Third = 3,
        Fourth = 4,
        Last = 5
    }
}
