#region Namespaces

using System;
using WelnoNex.Core.Types.AuditDetails;

#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Represents a change to the database audit trail.
	/// </summary>
	public class AuditOperation
	{
		/// <summary>
		/// Initializes a new instance of the AuditOperation class.
		/// </summary>
		public AuditOperation()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the AuditOperation class.
		/// </summary>
		/// <param name="dateUtc">The UTC date of the change.</param>
		/// <param name="userId">The unique Id of the user who made the change.</param>
		/// <param name="type">The type of change recorded.</param>
		public AuditOperation(
			System.DateTime dateUtc,
			System.Guid userId,
			AuditOperationType type)
			: base()
		{
			// Every longer constructor chains to this one, so date, user and type are always
			// assigned before Id or Detail. dateUtc is stored without conversion, so callers must
			// pass a UTC value.
			DateUtc = dateUtc;
			UserId = userId;
			Type = type;
		}

		/// <summary>
		/// Initializes a new instance of the AuditOperation class.
		/// </summary>
		/// <param name="dateUtc">The UTC date of the change.</param>
		/// <param name="userId">The unique Id of the user who made the change.</param>
		/// <param name="type">The type of change recorded.</param>
		/// <param name="id">The unique Id of the item identified in the detail.</param>
		public AuditOperation(
			System.DateTime dateUtc,
			System.Guid userId,
			AuditOperationType type,
			string id)
			: this(dateUtc, userId, type)
		{
			// Id is a string rather than a Guid; with the three-argument constructor it stays
			// null.
			Id = id;
		}

		/// <summary>
		/// Initializes a new instance of the AuditOperation class.
		/// </summary>
		/// <param name="dateUtc">The UTC date of the change.</param>
		/// <param name="userId">The unique Id of the user who made the change.</param>
		/// <param name="type">The type of change recorded.</param>
		/// <param name="id">The unique Id of the item identified in the detail.</param>
		/// <param name="detail">The typed detail which qualifies the change made. E.g. A change to a field value would be recorded by an AuditOperation of the DataChanged type, with a DataChange or DataValuesChange detail.</param>
		public AuditOperation(
			System.DateTime dateUtc,
			System.Guid userId,
			AuditOperationType type,
			string id,
			AuditDetail detail)
			: this(dateUtc, userId, type, id)
		{
			// Only this overload sets Detail; the other constructors leave it null. The
			// parameterless constructor leaves every property at its default.
			Detail = detail;
		}

		/// <summary>
		/// The date and time the change was recorded (in UTC).
		/// </summary>
		public System.DateTime DateUtc { get; set; }
		/// <summary>
		/// The unique Id of the user who made the change.
		/// </summary>
		public System.Guid UserId { get; set; }
		/// <summary>
		/// The type of change recorded.
		/// </summary>
		public AuditOperationType Type { get; set; }
		/// <summary>
		/// The unique Id of the item identified in the detail.
		/// </summary>
		public string Id { get; set; }
		/// <summary>
		/// The typed detail which qualifies the change made. E.g. A change to a field value would be recorded by an AuditOperation of the DataChanged type, with a DataChange or DataValuesChange detail.
		/// </summary>
		public AuditDetail Detail { get; set; }
	}
}
