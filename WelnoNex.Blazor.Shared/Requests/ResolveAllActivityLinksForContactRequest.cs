/*
 * Gives a contact's id and email address for resolving all of that contact's activity links.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;

public class ResolveAllActivityLinksForContactRequest
{
  public Guid ContactId { get; set; }
  public string EmailAddress { get; set; }
}
