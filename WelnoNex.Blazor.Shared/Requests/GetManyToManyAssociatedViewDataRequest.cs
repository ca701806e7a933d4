/*
 * Pairs a ViewDataRequest with a parent entity's name and id and the name of the many-to-many
 * relationship linking that parent to the viewed items. The parameterless constructor leaves all
 * three null, and the other constructor sets each one.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;

public class GetManyToManyAssociatedViewDataRequest
{
  public ViewDataRequest ViewDataRequest { get; set; }

  public EntityNameAndId ParentEntityNameAndId { get; set; }

  public string Relationship { get; set; }
  
  public GetManyToManyAssociatedViewDataRequest() { }

  public GetManyToManyAssociatedViewDataRequest(ViewDataRequest viewDataRequest, EntityNameAndId parentEntityNameAndId, string relationship)
  {
    this.ViewDataRequest = viewDataRequest;
    this.ParentEntityNameAndId = parentEntityNameAndId;
    this.Relationship = relationship;
  }
}
