/*
 * Names one contact list and the contacts to remove from it, each by Guid. The parameterless
 * constructor leaves both properties at their defaults.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;
using System.Collections.Generic;

public class RemoveContactsFromContactListRequest
{
  public Guid ContactListId { get; set; }
  public List<Guid> ContactIds { get; set; }

  public RemoveContactsFromContactListRequest() { }

  public RemoveContactsFromContactListRequest(Guid contactListId, List<Guid> contactIds)
  {
    this.ContactListId = contactListId;
    this.ContactIds = contactIds;
  }
}
