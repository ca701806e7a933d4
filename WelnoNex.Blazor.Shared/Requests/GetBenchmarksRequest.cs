/*
 * Requests one page of benchmarks for an item of a named entity.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;

public class GetBenchmarksRequest
{
  public string EntityName { get; set; }
  public Guid ItemId { get; set; }
  public int PageSize { get; set; }
  public int PageNumber { get; set; }
}
