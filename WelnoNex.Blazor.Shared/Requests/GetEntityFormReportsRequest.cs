/*
 * Carries a paged, searchable and sortable query for the reports of a named entity. The
 * parameterless constructor leaves everything at its default. The other constructor takes the page
 * number before the page size.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System.Collections.Generic;
using WelnoNex.Core.Types.Model;

public class GetEntityFormReportsRequest
{
  public string EntityName { get; set; }

  public int PageNumber { get; set; }

  public int PageSize { get; set; }

  public string SearchText { get; set; }

  public List<SortDef> SortDefs { get; set; }

  public GetEntityFormReportsRequest() { }

  public GetEntityFormReportsRequest(string entityName, int pageNumber, int pageSize, string searchText, List<SortDef> sortDefs)
  {
    this.EntityName = entityName;
    this.PageNumber = pageNumber;
    this.PageSize = pageSize;
    this.SearchText = searchText;
    this.SortDefs = sortDefs;
  }
}
