/*
 * Pairs a ViewDataRequest with a parent entity's name and id and the name of a filter field that
 * relates the viewed items to that parent. The parameterless constructor leaves all three null,
 * and the other constructor sets each one.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;

public class GetAssociatedViewDataRequest
{
  public ViewDataRequest ViewDataRequest { get; set; }

  public EntityNameAndId ParentEntityNameAndId { get; set; }

  public string FilterField { get; set; }
  
  public GetAssociatedViewDataRequest() { }

  public GetAssociatedViewDataRequest(ViewDataRequest viewDataRequest, EntityNameAndId parentEntityNameAndId, string filterField)
  {
    this.ViewDataRequest = viewDataRequest;
    this.ParentEntityNameAndId = parentEntityNameAndId;
    this.FilterField = filterField;
  }
}
