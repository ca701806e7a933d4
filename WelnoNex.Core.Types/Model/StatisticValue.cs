/*
 * Pairs a StatisticOptions setting with an untyped value for one statistic.
 */
namespace WelnoNex.Core.Types.Model
{
    public class StatisticValue
    {
        public StatisticOptions Options { get; set; }
        public object Value { get; set; }

    }
}
