/*
 * Statistic parameter keys numbered 1 to 5, from risk-free rate to Sharpe method.
 */
namespace WelnoNex.Core.Types
{
    public enum StatisticParameter
    {
        AnnualRiskFreeRate = 1,
        AnnualMinimumAcceptableReturn = 2,
        OmegaThreshold = 3,
        ConfidenceLevelAsDecimal = 4,
        SharpeCalculationMethod = 5
    }
}
