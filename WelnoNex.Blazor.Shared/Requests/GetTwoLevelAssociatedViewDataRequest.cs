/*
 * Pairs a ViewDataRequest with a parent entity's name and id and two filter field names, which
 * relate the viewed items to the parent through two levels. The parameterless constructor leaves
 * every property null, and the other constructor sets each one in order.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;

public class GetTwoLevelAssociatedViewDataRequest
{
  public ViewDataRequest ViewDataRequest { get; set; }

  public EntityNameAndId ParentEntityNameAndId { get; set; }

  public string FilterField { get; set; }

  public string FilterField2 { get; set; }

  public GetTwoLevelAssociatedViewDataRequest() { }

  public GetTwoLevelAssociatedViewDataRequest(ViewDataRequest viewDataRequest, EntityNameAndId parentEntityNameAndId, string filterField, string filterField2)
  {
    this.ViewDataRequest = viewDataRequest;
    this.ParentEntityNameAndId = parentEntityNameAndId;
    this.FilterField = filterField;
    this.FilterField2 = filterField2;
  }
}
