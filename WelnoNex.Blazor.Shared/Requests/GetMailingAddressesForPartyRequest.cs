/*
 * Asks for a party item's mailing addresses, with search text to match against.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using WelnoNex.Core.Types.Model;

public class GetMailingAddressesForPartyRequest
{
  public ItemReference Item { get; set; }
  public string SearchText { get; set; }
}
