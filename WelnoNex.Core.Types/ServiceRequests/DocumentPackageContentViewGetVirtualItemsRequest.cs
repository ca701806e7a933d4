/*
 * Asks for one page of a document package's contents, with optional sorting and column filters, on
 * the GetVirtualItemsRequest base.
 */
using System;
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  public class DocumentPackageContentViewGetVirtualItemsRequest : GetVirtualItemsRequest {
    public Guid DocumentPackageId { get; set; }
    public PageDetails PageDetails { get; set; }
    public List<SortDef> SortDefinitions { get; set; }
    public List<ViewColumnFilter> ColumnFilters { get; set; }
  }
}
