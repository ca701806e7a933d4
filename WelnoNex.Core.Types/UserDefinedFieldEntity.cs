/*
 * Entity kinds for user-defined fields, Company through CashFlow, numbered 1 to 5.
 */
namespace WelnoNex.Core.Types
{
    public enum UserDefinedFieldEntity
    {
        Company = 1,
        Contact = 2,
        Party = 3,
        Balance = 4,
        CashFlow = 5
    }
}
