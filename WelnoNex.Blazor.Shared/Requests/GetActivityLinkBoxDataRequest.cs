/*
 * Selects an item's activity links by entity type, by link type and by an ActivityLinkBoxFilter
 * value.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;
using WelnoNex.Core.Types;

public class GetActivityLinkBoxDataRequest
{
  public Guid ItemId { get; set; }
  public string EntityType { get; set; } 
  public ActivityLinkType LinkType { get; set; } 
  public ActivityLinkBoxFilter Filter { get; set; } 
}
