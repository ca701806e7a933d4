/*
 * Holds two lists of Guids, contact list ids and contact ids. The constructor's first argument
 * goes to ContactListIds, and both lists are stored by reference.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Blazor.Shared.Requests
{
    public class AddContactsToContactListsRequest
    {
        public List<Guid> ContactListIds { get; set; }
        public List<Guid> ContactIds { get; set; }

        public AddContactsToContactListsRequest()
        {

        }

        public AddContactsToContactListsRequest(List<Guid> contactListId, List<Guid> contactIds)
        {
            ContactListIds = contactListId;
            ContactIds = contactIds;
        }
    }
}
