/*
 * A named series and its category items; Categories starts null.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderChartSeriesItem
	{
		public string Name { get; set; }
		public List<ReportBuilderChartCategoryItem> Categories { get; set; }
	}
}
