/*
 * Trailing period ids: Custom 0, then 1 to 19 without gaps, but Inception is 25 and FundInception
 * 100, so the values do not form one contiguous range and cannot be looped or bounds-checked as
 * one.
 */
namespace WelnoNex.Core.Types
{
    public enum TrailingPeriodId
    {
        Custom = 0,
        OneDay = 1,
        ThreeDays = 2,
        SevenDays = 3,
        Mtd = 4,
        LastMonth = 5,
        OneMonth = 6,
        TwoMonths = 7,
        ThreeMonths = 8,
        SixMonths = 9,
        Qtd = 10,
        LastQuarter = 11,
        Ytd = 12,
        LastYear = 13,
        OneYear = 14,
        TwoYears = 15,
        ThreeYears = 16,
        FiveYears = 17,
        SevenYears = 18,
        TenYears = 19,
        Inception = 25,
        FundInception = 100
    }
}
