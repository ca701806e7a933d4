using System;
using System.Collections.Generic;

using WelnoNex.Core.Types.BusinessModel;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  /// <summary>Request for a dynamically-specified view.</summary>
  public class DynamicViewDataRequest {
    /// <summary>
    /// Sort and filter lists start empty so callers can add to them directly; Columns and Joins are
    /// not initialised and stay null until set.
    /// </summary>
    public DynamicViewDataRequest() {
      SortDefinitions = new List<SortDef>();
      ColumnFilters = new List<ViewColumnFilter>();
    }

    /// <summary>A primary entity name, e.g. "ContactListMember".</summary>
    public string EntityName { get; set; }

    /// <summary>The list of columns to include.</summary>
    public List<ViewInfoColumn> Columns { get; set; }

    /// <summary>An optional root filter group.</summary>
    public FilterGroup FilterGroup { get; set; }

    /// <summary>Additional joins for the view.</summary>
    public List<EntityJoin> Joins { get; set; }

    public PageDetails PageDetails { get; set; }
    public List<SortDef> SortDefinitions { get; set; }
    public List<ViewColumnFilter> ColumnFilters { get; set; }
    public string SearchText { get; set; }
    public Char? AlphabetFilter { get; set; }
  }
}
