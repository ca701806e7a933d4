#region Namespaces

using System;

#endregion
namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Represents a user's response to a request to give approval for some document.
	/// </summary>
	public class ApprovalResponseSubmission
	{
		/// <summary>
		/// The unique ID of the response to be updated.
		/// </summary>
		public System.Guid ResponseId { get; set; }
		/// <summary>
		/// The unique ID of the email address chosen by the user.
		/// </summary>
		public System.Nullable<System.Guid> EmailAddressId { get; set; }
		/// <summary>
		/// The updated approval status.
		/// </summary>
		public ApprovalResponseStatus Status { get; set; }
		/// <summary>
		/// The user's comments regarding the their approval decision.
		/// </summary>
		public string Comments { get; set; }
		/// <summary>
		/// The user's restrictions regarding the approval decision (only used if Status is Pending).
		/// </summary>
		public string Restriction { get; set; }
		/// <summary>
		/// The IP address from which the response was submitted.
		/// </summary>
		public string IpAddress { get; set; }
	}
}
