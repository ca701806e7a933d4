/*
 * Carries a picklist name and the integer value of the one picklist entry to delete.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.ServiceRequests;

public class DeletePicklistValueRequest
{
  public string PicklistName { get; set; }
  public int Value { get; set; }
}
