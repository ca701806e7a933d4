/*
 * Valuation methods UnitBased 100000000 and ValueBased 100000001; 0 is unnamed.
 */
namespace WelnoNex.Core.Types
{
    public enum ValuationMethod
    {
        UnitBased = 100000000,
        ValueBased = 100000001
    }
}
