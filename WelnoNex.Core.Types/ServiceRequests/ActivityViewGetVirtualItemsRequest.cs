using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  /// <summary>
  /// Activity view page request: adds optional Context, view Type, paging, sorting, column filters
  /// and search text to the base virtual-items request.
  /// </summary>
  public class ActivityViewGetVirtualItemsRequest : GetVirtualItemsRequest {
    /// <summary>Optional: ViewType context from which the view was invoked (company/contact/portal)</summary>
    public EntityNameAndId Context { get; set; }
    /// <summary>Type of dataview (primary/secondary/nested).</summary>
    public ActivityViewType Type { get; set; }
    public PageDetails PageDetails { get; set; }
    public List<SortDef> SortDefinitions { get; set; }
    public List<ViewColumnFilter> ColumnFilters { get; set; }
    public string SearchText { get; set; }
  }
}
