/*
 * Lists 21 report data table kinds numbered 1 to 21 without gaps, so default(ReportDataTableType),
 * which is 0, matches no member. Every value is set explicitly, so reordering the members keeps
 * their numbers, but renumbering any member would change the integer it is stored or sent as.
 */
namespace WelnoNex.Core.Types
{
    public enum ReportDataTableType
    {
        AnnualPerformance = 1,
        AnnualPerformanceFromInception = 2,
        CalendarYearReturn = 3,
        CorrelationMatrix = 4,
        CorrelationStats = 5,
        DrawdownSummary = 6,
        InvestorPosition = 7,
        Performance = 8,
        PerformanceDistribution = 9,
        PortfolioLiquidity = 10,
        PortfolioPosition = 11,
        PortfolioYtdContributions = 12,
        RollingCorrelationStats = 13,
        RollingStatistics = 14,
        Statistics = 15,
        TrailingPeriods = 16,
        TrailingStatistics = 17,
        TrailingReturnSummary = 18,
        InstrumentInfo = 19,
        TimeWindowStatistics = 20,
        DrawdownSummaryVsBenchmarks = 21
    }
}
