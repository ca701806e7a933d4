/*
 * Asks for the names of several items of one entity, listed by Guid. The parameterless constructor
 * leaves both properties null.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;

public class GetItemNamesRequest
{
  public string EntityName { get; set; }
  public List<Guid> ItemIds { get; set; }

  public GetItemNamesRequest() { }

  public GetItemNamesRequest(string entityName, List<Guid> itemIds)
  {
    this.EntityName = entityName;
    this.ItemIds = itemIds;
  }
}
