/*
 * Adds to a lookup view data query an extra FilterCriteria and the Guid of the new item. The
 * three-argument constructor stores its filterCriteria argument in AdditionalFilter, and the
 * parameterless one leaves every property at its default.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;
using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;

public class GetLookupViewDataForNewItemRequest
{
  public ViewDataRequest ViewDataRequest { get; set; }

  public FilterCriteria AdditionalFilter { get; set; }

  public Guid NewItemId { get; set; }

  public GetLookupViewDataForNewItemRequest() { }

  public GetLookupViewDataForNewItemRequest(ViewDataRequest viewDataRequest, FilterCriteria filterCriteria, Guid newItemId)
  {
    this.ViewDataRequest = viewDataRequest;
    this.AdditionalFilter = filterCriteria;
    this.NewItemId = newItemId;
  }
}
