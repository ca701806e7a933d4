/*
 * Names an activity link and a contact, both by Guid, for resolving that link.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;

public class ResolveActivityLinkRequest
{
  public Guid ActivityLinkId { get; set; }
  public Guid ContactId { get; set; }
}
