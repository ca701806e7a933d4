using System;
using System.Collections.Generic;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests
{
	/// <summary>
	/// A request to send an (HTML) email and have it tracked as an activity.
	/// </summary>
	public class SendAndTrackEmailRequest
	{
		/// <summary>
		/// Allows the caller to pre-determine the Id of the new Activity.
		/// </summary>
		public Guid Id { get; set; }
		/// <summary>
		/// The sender's address.
		/// </summary>
		public NameAndDisplayName FromAddress { get; set; }
		/// <summary>
		/// Associates Contacts with the email, and their consent.
		/// </summary>
		public List<ActivityLink> Links { get; set; }
		/// <summary>
		/// The email subject.
		/// </summary>
		public string Subject { get; set; }
		/// <summary>
		/// The HTML body of the email.
		/// </summary>
		public string HtmlBody { get; set; }
		/// <summary>
		/// The Id of an activity category.
		/// </summary>
		public int? CategoryId { get; set; }
		/// <summary>
		/// A list of one or more file attachments.
		/// </summary>
		public List<FileNameAndBytes> Attachments { get; set; }
	}

}
