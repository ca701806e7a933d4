/*
 * Carries a picklist's name and the list of PicklistValue entries to update it with.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System.Collections.Generic;
using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;

public class UpdatePicklistValueRequest
{
  public string PicklistName { get; set; }
  public List<PicklistValue> PicklistValues { get; set; }
}
