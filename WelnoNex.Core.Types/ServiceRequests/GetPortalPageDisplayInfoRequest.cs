using System;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests
{
	/// <summary>
	/// Unlike the page content request, it carries no cache Id, parameter values or sort orders.
	/// </summary>
	public class GetPortalPageDisplayInfoRequest
	{
		/// <remarks>
		/// The ID of the portal the user is requesting in.
		/// </remarks>
		public System.Guid PortalId { get; set; }
		/// <summary>
		/// The ID of the user requesting the element.
		/// </summary>
		public Guid PortalUserContactId { get; set; }
		/// <summary>
		/// The ID of the page.
		/// </summary>
		public Guid PageId { get; set; }
		/// <summary>
		/// If true, use data from the staging data group, otherwise use data from the production group.
		/// </summary>
		public bool UseStagingDataGroup { get; set; }
	}
}
