/*
 * Sharpe calculation variants numbered 1 to 3; 0 matches none of them.
 */
namespace WelnoNex.Core.Types
{
    public enum SharpeCalculationMethod
    {
        Arithmetic = 1,
        Geometric = 2,
        Geometric2 = 3
    }
}
