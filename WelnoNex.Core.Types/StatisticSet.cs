/*
 * Statistic sets with values 1, 2 and 4, each a distinct bit.
 */
namespace WelnoNex.Core.Types
{
    public enum StatisticSet
    {
        Standard = 1,
        Correlation = 2,
        Drawdown = 4
    }
}
