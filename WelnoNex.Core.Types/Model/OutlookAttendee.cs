/*
 * An Outlook attendee's email address, name and Exchange entry id.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class OutlookAttendee
    {
        public String EmailAddress { get; set; }

        public String Name { get; set; }

        public String ExchangeEntryId { get; set; }
    }
}
