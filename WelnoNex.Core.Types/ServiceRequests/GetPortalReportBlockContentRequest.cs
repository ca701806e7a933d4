using WelnoNex.Core.Types.Model;
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.ServiceRequests
{
	/// <summary>
	/// Same fields as the page content request, except that BlockId takes the place of PageId. The
	/// parameter and sort lists are not initialized here, so they may arrive null.
	/// </summary>
	public class GetPortalReportBlockContentRequest
	{
		/// <remarks>
		/// The ID of the portal the user is requesting in.
		/// </remarks>
		public System.Guid PortalId { get; set; }
		/// <summary>
		/// The ID of the cache to request content from.
		/// </summary>
		public Guid CacheId { get; set; }
		/// <summary>
		/// The ID of the user requesting the content.
		/// </summary>
		public Guid PortalUserContactId { get; set; }
		/// <summary>
		/// The id of the block containing the Bundle element with the additional portal info
		/// </summary>
		public Guid BlockId { get; set; }
		/// <summary>
		/// Values for parameters supplied by the user.
		/// </summary>
		public List<ReportBuilderParameterValue> ParameterValues { get; set; }
		/// <summary>
		/// Sort orders for fields supplied by the user.
		/// </summary>
		public List<ReportBuilderUserSortOrder> UserSortOrders { get; set; }
		/// <summary>
		/// If true, use data from the staging data group, otherwise use data from the production group.
		/// </summary>
		public bool UseStagingDataGroup { get; set; }
	}
}
