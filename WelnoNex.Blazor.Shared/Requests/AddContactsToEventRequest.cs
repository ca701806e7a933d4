/*
 * Pairs one event id with a list of contact ids. The two-argument constructor assigns both, and
 * the empty constructor leaves the list null.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Blazor.Shared.Requests
{
    public class AddContactsToEventRequest
    {
        public Guid EventId { get; set; }
        public List<Guid> ContactIds { get; set; }

        public AddContactsToEventRequest()
        {

        }

        public AddContactsToEventRequest(Guid eventId, List<Guid> contactIds)
        {
            EventId = eventId;
            ContactIds = contactIds;
        }
    }
}
