/*
 * Pairs a party reference with one PostalAddress, set together by the two-argument constructor or
 * one at a time by the setters.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Blazor.Shared.Types
{
    public class PartyIdAndAddress
    {
        public ItemReference Party { get; set; }
        public PostalAddress Address { get; set; }

        public PartyIdAndAddress()
        {

        }

        public PartyIdAndAddress(ItemReference party, PostalAddress address)
        {
            Party = party;
            Address = address;
        }
    }
}
