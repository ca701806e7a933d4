/*
 * Requests one item of a named entity by Guid, with the field names to return. The parameterless
 * constructor leaves every property at its default.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;

public class GetItemRequest
{
  public string EntityName { get; set; }
  public Guid Id { get; set; }
  public List<string> FieldNames { get; set; }

  public GetItemRequest() { }

  public GetItemRequest(string entityName, Guid id, List<string> fieldNames)
  {
    this.EntityName = entityName;
    this.Id = id;
    this.FieldNames = fieldNames;
  }
}
