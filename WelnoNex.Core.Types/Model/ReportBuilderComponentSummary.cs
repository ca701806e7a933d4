/*
 * A component's name plus lists of the contexts and entity types it is limited to.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderComponentSummary
	{

		public string Name { get; set; }
		public List<ReportContext> LimitedContexts { get; set; }
		public List<string> LimitedEntityTypes { get; set; }
	}
}
