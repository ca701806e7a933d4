using System;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests
{
	/// <summary>
	/// A request to export the data of a performance chart in the portal
	/// </summary>
	public class GetPortalPerformanceChartDataRequest
	{
		/// <summary>
		/// The fund class id in the chart
		/// </summary>
		public System.Guid FundClassId { set; get; }

		/// <summary>
		/// The performance chart id
		/// </summary>
		public System.Guid PerformanceChartId { set; get; }
	}
}
