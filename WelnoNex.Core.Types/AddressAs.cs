/*
 * Four numbered choices for how a person is addressed, starting at one.
 */
namespace WelnoNex.Core.Types
{
    public enum AddressAs
    {
        Salutation = 1,
        FirstName = 2,
        TitleAndSurname = 3,
        SirOrMadam = 4
    }
}
