/*
 * Bundles the report server feature settings with the lists of block and component summaries.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderConfig
	{
		public ReportServerFeatures ReportServerFeatures { get; set; }

		public List<ReportBuilderBlockSummary> BlockSummaries { get; set; }

		public List<ReportBuilderComponentSummary> ComponentSummaries { get; set; }
	}
}
