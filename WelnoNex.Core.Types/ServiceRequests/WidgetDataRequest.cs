using WelnoNex.Core.Types.Model;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.ServiceRequests
{
	/// <summary>
	/// Encapsulates a request for widget data
	/// </summary>
	public class WidgetDataRequest
	{
		/// <summary>
		/// The unique Id of the Widget Name i.e SetManagementMetrics, TemplateVacantsAndPending
		/// </summary>
		public string WidgetName { get; set; }
		/// <summary>
		/// Post a list of Key Value Dictionary of custom parameters as per the requirement
		/// </summary>
		public List<WidgetParameterValue> ParameterValues { get; set; }
	}
}
