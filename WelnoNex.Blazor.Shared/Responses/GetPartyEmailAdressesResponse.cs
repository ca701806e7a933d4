/*
 * Wraps a party's PartyEmailAddress list. The one-argument constructor stores the given list
 * reference, and the empty constructor leaves it null.
 */
using WelnoNex.Blazor.Shared.Types;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Blazor.Shared.Responses
{
    public class GetPartyEmailAdressesResponse
    {
        public List<PartyEmailAddress> EmailAddresses { get; set; }
        public GetPartyEmailAdressesResponse()
        {

        }
        public GetPartyEmailAdressesResponse(List<PartyEmailAddress> emailAddresses)
        {
            EmailAddresses = emailAddresses;
        }
    }
}
