/*
 * Sets one ItemStatus on several items of a single entity type, listed by Guid. The parameterless
 * constructor leaves every property at its default.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;
using System.Collections.Generic;
using WelnoNex.Core.Types;

public class UpdateItemStatusRequest
{
  public string EntityType { get; set; }
  public List<Guid> ItemIds { get; set; }
  public ItemStatus Status { get; set; }
  
  public UpdateItemStatusRequest() { }

  public UpdateItemStatusRequest(string entityType, List<Guid> itemIds, ItemStatus status)
  {
    EntityType = entityType;
    ItemIds = itemIds;
    Status = status;
  }
}
