/*
 * Requests a page of document view items, narrowed by an optional context entity, sort order,
 * column filters and search text.
 */
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  public class DocumentViewGetVirtualItemsRequest : GetVirtualItemsRequest {
    public EntityNameAndId Context { get; set; }
    public PageDetails PageDetails { get; set; }
    public List<SortDef> SortDefinitions { get; set; }
    public List<ViewColumnFilter> ColumnFilters { get; set; }
    public string SearchText { get; set; }
  }
}
