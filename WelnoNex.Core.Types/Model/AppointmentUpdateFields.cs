#region Namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;

#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Represents the fields of an appointment activity which a user can change.
	/// </summary>
	public class AppointmentUpdateFields
	{
		/// <summary>
		/// The unique Id of the appointment activitity.
		/// </summary>
		public System.Guid Id { get; set; }
		/// <summary>
		/// The appointment title.
		/// </summary>
		public string Subject { get; set; }
		/// <summary>
		/// Free text describing the appointment.
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// The appointment location.
		/// </summary>
		public string Location { get; set; }
		/// <summary>
		/// If true, the appointment is set to not occupy any particular time slot.
		/// </summary>
		public bool IsAllDayEvent { get; set; }
		/// <summary>
		/// The scheduled start time, in UTC.
		/// </summary>
		public DateTime ScheduledStartUtc { get; set; }
		/// <summary>
		/// The scheduled end time, in UTC.
		/// </summary>
		public DateTime ScheduledEndUtc { get; set; }
		/// <summary>
		/// The perceived length of the interval, for example, adjusting for a change to the timezone. In minutes.
		/// </summary>
		public int ScheduledDurationMinutes { get; set; }
		/// <summary>
		/// Internal links to any attendees that must attend the appointment.
		/// </summary>
		public List<OutlookAttendee> RequiredAttendees { get; set; }
		/// <summary>
		/// Internal links to any attendees that are optional.
		/// </summary>
		public List<OutlookAttendee> OptionalAttendees { get; set; }
		/// <summary>
		/// A link to the appointment organizer.
		/// </summary>
		public OutlookAttendee Organizer { get; set; }
		/// <summary>
		/// Indicates for instance whether or not the user is Free for the time interval.
		/// </summary>
		public AppointmentStatus Status { get; set; }
		/// <summary>
		/// The time the appointment is to take place in the local timezone of the user,
		/// which matches the value of TimeZoneId.
		/// </summary>
		public DateTime? ScheduledStartLocal { get; set; }
		/// <summary>
		/// The time the appointment is to end in the local timezone of the user,
		/// which matches the value of TimeZoneId.
		/// 
		/// The following equation should hold true:
		/// GetUtcDate(ScheduledStartLocal, timeZone) + ScheduledDuration = GetUtcDate(ScheduledEndLocal, timeZone)
		/// </summary>
		public DateTime? ScheduledEndLocal { get; set; }
		/// <summary>
		/// The timezone Id which is used to disambiguate the meaning of ScheduledStartLocal and ScheduledEndLocal.
		/// </summary>
		public string TimeZoneId { get; set; }
		/// <summary>
		/// The start date of an all-day event, in the local timezone of the user.
		/// The day may be different that the day derived from ScheduledStartUtc in the UTC timezone.
		/// </summary>
		public DateTime? StartDateInTimeZone { get; set; }
		/// <summary>
		/// The start date of an all-day event, in the local timezone of the user.
		/// The day may be different that the day derived from ScheduledEndUtc in the UTC timezone.
		/// </summary>
		public DateTime? EndDateInTimeZone { get; set; }
	}
}
