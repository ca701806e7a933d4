/*
 * Names, by item reference, the party whose phone numbers are being requested.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;

public class GetPartyPhoneNumbersRequest
{
  public ItemReference PartyItemReference { get; set; }
}
