#region Namespaces

using System;
using System.Collections.Generic;

#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Defines criteria for a database query of the change history.
	/// </summary>
	public class AuditOperationQuery
	{
		/// <summary>
		/// A constraint on the dates of the changes returned.
		/// </summary>
		public AuditQueryDateFilter DateFilter { get; set; }
		/// <summary>
		/// The collection of audit actions to exclude or include.
		/// </summary>
		public List<AuditOperationType> TypeFilter { get; set; }
		/// <summary>
		/// The collection of users whose actions are to be included.
		/// </summary>
		public List<System.Guid> UserIdFilter { get; set; }
		/// <summary>
		/// The maximum number of records to return per page.
		/// </summary>
		public int PageSize { get; set; }
		/// <summary>
		/// The page to retrieve.
		/// </summary>
		public int PageNumber { get; set; }
	}
}
