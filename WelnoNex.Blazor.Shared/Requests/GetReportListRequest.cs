/*
 * Carries a paged report list query with search text and sort definitions. The parameterless
 * constructor leaves everything at its default, and the other constructor takes the page number
 * before the page size.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System.Collections.Generic;
using WelnoNex.Core.Types.Model;

public class GetReportListRequest
{
  public int PageNumber { get; set; }

  public int PageSize { get; set; }

  public string SearchText { get; set; }

  public List<SortDef> SortDefs { get; set; }

  public GetReportListRequest() { }

  public GetReportListRequest(int pageNumber, int pageSize, string searchText, List<SortDef> sortDefs)
  {
    this.PageNumber = pageNumber;
    this.PageSize = pageSize;
    this.SearchText = searchText;
    this.SortDefs = sortDefs;
  }
}
