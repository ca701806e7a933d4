/*
 * An Outlook appointment with subject, description, location, all-day flag, times, attendees,
 * organizer, status, Outlook identifiers and time zone details.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class OutlookAppointment
    {
        public string Subject { get; set; }

        public string Description { get; set; }

        public string Location { get; set; }

        public bool IsAllDayEvent { get; set; }

        public DateTime ScheduledStartUtc { get; set; }

        public DateTime ScheduledEndUtc { get; set; }

        /// <summary>
        /// Stored apart from the start and end times; this class does not derive one from the
        /// other.
        /// </summary>
        public int ScheduledDurationMinutes { get; set; }

        public List<OutlookAttendee> RequiredAttendees { get; set; }

        public List<OutlookAttendee> OptionalAttendees { get; set; }

        public OutlookAttendee Organizer { get; set; }

        public AppointmentStatus Status { get; set; }

        public String EntryId { get; set; }

        public String GlobalObjectId { get; set; }

        public Int32 OutlookOwnerApptId { get; set; }

        /// <summary>
        /// The local times and the times in the zone named by TimeZoneId are nullable, so they can
        /// be missing while the UTC times always hold a value.
        /// </summary>
        public DateTime? ScheduledStartLocal { get; set; }

        public DateTime? ScheduledEndLocal { get; set; }

        public string TimeZoneId { get; set; }

        public DateTime? StartDateInTimeZone { get; set; }

        public DateTime? EndDateInTimeZone { get; set; }
    }
}
