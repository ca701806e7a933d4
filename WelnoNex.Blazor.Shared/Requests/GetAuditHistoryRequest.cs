/*
 * Carries a paged audit history query for one item of a named entity, with date, action-type and
 * user filters. The parameterless constructor leaves every property at its default, including a
 * page size and page number of 0. The seven-argument constructor sets each property in the order
 * it is declared.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;

public class GetAuditHistoryRequest
{
  public string EntityName { get; set; }
  public Guid ItemId { get; set; }
  public AuditQueryDateFilter DateFilter { get; set; }
  public List<AuditActionType> TypeFilter { get; set; }
  public List<Guid> UserIdFilter { get; set; }
  public int PageSize { get; set; }
  public int PageNumber { get; set; }

  public GetAuditHistoryRequest() { }

  public GetAuditHistoryRequest(
    string entityName,
    Guid itemId,
    AuditQueryDateFilter dateFilter,
    List<AuditActionType> typeFilter,
    List<Guid> userIdFilter,
    int pageSize,
    int pageNumber
  )
  {
    this.EntityName = entityName;
    this.ItemId = itemId;
    this.DateFilter = dateFilter;
    this.TypeFilter = typeFilter;
    this.UserIdFilter = userIdFilter;
    this.PageSize = pageSize;
    this.PageNumber = pageNumber;
  }
}
