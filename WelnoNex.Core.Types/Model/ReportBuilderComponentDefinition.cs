/*
 * Names a component and lists the property definitions it accepts; Properties has no default and
 * can be null.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderComponentDefinition
	{

		public string Name { get; set; }
		public List<ReportBuilderComponentProperty> Properties { get; set; }
	}
}
