/*
 * Transaction directions Positive 100000000 and Negative 100000001; 0 is unnamed.
 */
namespace WelnoNex.Core.Types
{
    public enum TransactionDirection
    {
        Positive = 100000000,
        Negative = 100000001
    }
}
