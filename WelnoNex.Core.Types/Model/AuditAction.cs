#region Namespaces

using System;

#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Represents the details of a change made by a user to one field of an entity instance.
	/// </summary>
	public class AuditAction
	{
		/// <summary>
		/// The date and time of the change (in UTC).
		/// </summary>
		public System.DateTime DateUtc { get; set; }
		/// <summary>
		/// The unique Id of the user who made changes.
		/// </summary>
		public System.Guid UserId { get; set; }
		/// <summary>
		/// The type of change made to the database.
		/// </summary>
		public AuditActionType Type { get; set; }
		/// <summary>
		/// The unique Id of the item changed.
		/// </summary>
		public System.Nullable<System.Guid> ItemId { get; set; }
		/// <summary>
		/// The type of entity changed.
		/// </summary>
		public string EntityName { get; set; }
		/// <summary>
		/// The field changed (if this is a field change).
		/// </summary>
		public string FieldName { get; set; }
		/// <summary>
		/// The original value (if this is a field change).
		/// </summary>
		public string FromValue { get; set; }
		/// <summary>
		/// The new value (if this is a field change).
		/// </summary>
		public string ToValue { get; set; }
	}
}
