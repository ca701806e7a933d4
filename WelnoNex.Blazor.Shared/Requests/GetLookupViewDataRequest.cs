/*
 * Pairs a view data query with an extra FilterCriteria. The two-argument constructor stores its
 * filterCriteria argument in AdditionalFilter, and the parameterless one leaves both properties
 * null.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;

public class GetLookupViewDataRequest
{
  public ViewDataRequest ViewDataRequest { get; set; }

  public FilterCriteria AdditionalFilter { get; set; }

  public GetLookupViewDataRequest() { }

  public GetLookupViewDataRequest(ViewDataRequest viewDataRequest, FilterCriteria filterCriteria)
  {
    this.ViewDataRequest = viewDataRequest;
    this.AdditionalFilter = filterCriteria;
  }
}
