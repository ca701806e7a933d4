using WelnoNex.Core.Types.Model;
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.ServiceRequests
{
	/// <summary>Request type declaration</summary>
	public class GetPortalElementExcelExportRequest
	{
		/// <summary>
		/// The id of the portal containing the element.
		/// </summary>
		public System.Guid PortalId { get; set; }
		/// <summary>
		/// The ID of the user requesting the element.
		/// </summary>
		public Guid PortalUserContactId { get; set; }
		/// <summary>
		/// The element to export.
		/// </summary>
		public Guid PortalElementId { get; set; }
		/// <summary>
		/// Values for parameters supplied by the user.
		/// </summary>
		public System.Collections.Generic.List<ReportBuilderParameterValue> ParameterValues { get; set; }
		/// <summary>
		/// Sort orders for fields supplied by the user.
		/// </summary>
		public System.Collections.Generic.List<ReportBuilderUserSortOrder> UserSortOrders { get; set; }
		/// <summary>
		/// If true, use data from the staging data group, otherwise use data from the production group.
		/// </summary>
		public bool UseStagingDataGroup { get; set; }
	}
}
