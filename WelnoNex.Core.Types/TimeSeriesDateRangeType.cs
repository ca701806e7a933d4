/*
 * Date ranges: None 0, Mtd, Qtd, Ytd, one to five years, Itd, Custom 10.
 */
namespace WelnoNex.Core.Types
{
    public enum TimeSeriesDateRangeType
    {
        None = 0,
        Mtd = 1,
        Qtd = 2,
        Ytd = 3,
        OneYear = 4,
        TwoYears = 5,
        ThreeYears = 6,
        FourYears = 7,
        FiveYears = 8,
        Itd = 9,
        Custom = 10
    }
}
