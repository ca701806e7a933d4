#region Namespaces

using System;

#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Represents a link between an activity and anhother item.
	/// Examples include the link between an email sent and the contact,
	/// a scheduled appointment and a meeting attendee,
	/// or a touchpoint with a company record.
	/// </summary>
	public class ActivityLink
	{
		/// <summary>
		/// The unique Id of the link between the activity and another item.
		/// </summary>
		public System.Guid Id { get; set; }
		/// <summary>
		/// The ID of the Activity which is one side of the link.
		/// </summary>
		public System.Guid ActivityId { get; set; }
		/// <summary>
		/// The type and ID of the Item be linked to the Activity.
		/// </summary>
		public ItemReference Item { get; set; }
		/// <summary>
		/// The type of linked item (for example, company,contact or opporrtunity).
		/// </summary>
		public ActivityLinkType ItemType { get; set; }
		/// <summary>
		/// If true, system is reporting that the email address has been marked as unviewable or has consented.
		/// </summary>
		public bool IsResolved { get; set; }
		/// <summary>
		/// For email addresses and phone numbers, only store the value and type of the actual email address or phone number,
		/// so that, when only the value and type is relevant, the record does not become out of date as comtacts' email addresses and phone numbers change.
		/// </summary>
		public string EmailAddress { get; set; }
		/// <summary>
		/// Indicates the contact's attendance status for an Appointment, or null when not applicable.
		/// </summary>
		public PicklistValue AttendanceStatus { get; set; }
	}
}
