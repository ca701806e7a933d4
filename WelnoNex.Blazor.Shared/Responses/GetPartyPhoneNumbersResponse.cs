/*
 * Wraps a party's PartyPhoneNumber list. The one-argument constructor assigns the given list to
 * PhoneNumbers by reference, and the empty constructor leaves it null.
 */
using WelnoNex.Blazor.Shared.Types;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Blazor.Shared.Responses
{
    public class GetPartyPhoneNumbersResponse
    {
        public List<PartyPhoneNumber> PhoneNumbers { get; set; }

        public GetPartyPhoneNumbersResponse()
        {

        }

        public GetPartyPhoneNumbersResponse(List<PartyPhoneNumber> partyPhoneNumber)
        {
            PhoneNumbers = partyPhoneNumber;
        }
    }
}
