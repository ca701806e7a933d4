/*
 * Statistic display formats Integer, Decimal, Percentage and Date, numbered 1 to 4.
 */
namespace WelnoNex.Core.Types
{
    public enum StatisticFormat
    {
        Integer = 1,
        Decimal = 2,
        Percentage = 3,
        Date = 4
    }
}
