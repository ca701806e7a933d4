/*
 * Risk-free rate kinds Fixed and Instrument, numbered 1 and 2; 0 is unnamed.
 */
namespace WelnoNex.Core.Types
{
    public enum RiskFreeRateType
    {
        Fixed = 1,
        Instrument = 2
    }
}
