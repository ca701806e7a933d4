/*
 * Defines one property a component accepts: its name, its value type, whether it is required, an
 * object-typed default and settings named for style, pick-list and sub-component use.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Registers List&lt;ReportBuilderSubComponent&gt; so data contract and XML serializers can
	/// handle that list inside the object-typed DefaultValue.
	/// </summary>
	[KnownType(typeof(List<ReportBuilderSubComponent>))]
	[System.Xml.Serialization.XmlInclude(typeof(List<ReportBuilderSubComponent>))]
	public class ReportBuilderComponentProperty
	{
		public ReportBuilderComponentProperty()
		{

		}

		public ReportBuilderComponentProperty(
			string name,
			ReportBuilderComponentPropertyType type,
			bool isRequired)
		{
			this.Name = name;
			this.Type = type;
			this.IsRequired = isRequired;
		}

		public string Name { get; set; }
		public ReportBuilderComponentPropertyType Type { get; set; }
		public bool IsRequired { get; set; }
		public Object DefaultValue { get; set; }
		public string StyleTypeName { get; set; }
		public List<NameAndDisplayName> StringPickListOptions { get; set; }
		public string SubComponentName { get; set; }
	}
}
