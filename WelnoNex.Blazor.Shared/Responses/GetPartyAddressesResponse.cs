/*
 * Wraps the list of PostalAddress values returned for a party.
 */
using WelnoNex.Blazor.Shared.Types;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Blazor.Shared.Responses
{
    public class GetPartyAddressesResponse
    {
        public List<PostalAddress> Addresses { get; set; }
    }
}
