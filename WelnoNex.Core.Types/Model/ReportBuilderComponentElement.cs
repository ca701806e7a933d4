/*
 * A report element that places a named component and stores its property values as a list of
 * entries with a name, a type and a boxed value. The typed getters take the first entry whose name
 * matches case-insensitively and whose type matches the requested kind, then cast the boxed value
 * with as. A missing entry, a type mismatch or a differently boxed value therefore all yield null,
 * and the Required variants turn that null into an InvalidOperationException. Clone deep-copies
 * each property value.
 */
using WelnoNex.Core.Types.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderComponentElement : ReportBuilderElement
	{

		/// <summary>
		/// Both constructors start PropertyValues as an empty list, because every getter calls
		/// FirstOrDefault on it, which throws ArgumentNullException on a null list.
		/// </summary>
		public ReportBuilderComponentElement()
		{
			this.PropertyValues = new List<ReportBuilderComponentPropertyValue>();
		}

		public ReportBuilderComponentElement(string componentName)
		{
			this.ComponentName = componentName;
			this.PropertyValues = new List<ReportBuilderComponentPropertyValue>();
		}

		public string ComponentName { get; set; }
		public List<ReportBuilderComponentPropertyValue> PropertyValues { get; set; }

		/// <summary>
		/// Each property value is copied through ReportBuilderComponentPropertyValue.Clone, and a
		/// null entry in the list would throw.
		/// </summary>
		public override ReportBuilderElement Clone()
		{
			return new ReportBuilderComponentElement()
			{
				Left = this.Left,
				Top = this.Top,
				Width = this.Width,
				Height = this.Height,
				VisibilityRule = this.VisibilityRule == null ? null : (ReportBuilderRuleGroup)this.VisibilityRule.Clone(),
				HideInEditor = this.HideInEditor,
				ComponentName = this.ComponentName,
				PropertyValues = this.PropertyValues == null ? null : this.PropertyValues.Select(p => p.Clone()).ToList(),
				RepeatOnOverflowPages = this.RepeatOnOverflowPages
			};
		}

		public string GetStringPropertyValue(string propertyName)
		{
			// Example: an entry named "Title" of type Int is skipped by a lookup for "title" here
			// because of the String type filter, so the method returns null; when two entries
			// match, the first in list order wins.
			ReportBuilderComponentPropertyValue propertyValue = this.PropertyValues.FirstOrDefault(v => String.Equals(v.Name, propertyName, StringComparison.OrdinalIgnoreCase) && v.Type == ReportBuilderComponentPropertyType.String);
			if (propertyValue != null)
				return propertyValue.Value as string;
			return null;
		}

		public string GetStringPicklistPropertyValue(string propertyName)
		{
			ReportBuilderComponentPropertyValue propertyValue = this.PropertyValues.FirstOrDefault(v => String.Equals(v.Name, propertyName, StringComparison.OrdinalIgnoreCase) && v.Type == ReportBuilderComponentPropertyType.StringPickList);
			if (propertyValue != null)
				return propertyValue.Value as string;
			return null;
		}

		public int? GetIntPropertyValue(string propertyName)
		{
			ReportBuilderComponentPropertyValue propertyValue = this.PropertyValues.FirstOrDefault(v => String.Equals(v.Name, propertyName, StringComparison.OrdinalIgnoreCase) && v.Type == ReportBuilderComponentPropertyType.Int);
			// A value boxed as another numeric type, such as a long, fails the int? cast and gives
			// null instead of being converted.
			if (propertyValue != null)
				return propertyValue.Value as int?;
			return null;
		}

		public Guid? GetStylePropertyValue(string propertyName)
		{
			ReportBuilderComponentPropertyValue propertyValue = this.PropertyValues.FirstOrDefault(v => String.Equals(v.Name, propertyName, StringComparison.OrdinalIgnoreCase) && v.Type == ReportBuilderComponentPropertyType.Style);
			if (propertyValue != null)
				return propertyValue.Value as Guid?;
			return null;
		}

		public List<ReportBuilderSubComponent> GetSubComponentListPropertyValue(string propertyName)
		{
			ReportBuilderComponentPropertyValue propertyValue = this.PropertyValues.FirstOrDefault(v => String.Equals(v.Name, propertyName, StringComparison.OrdinalIgnoreCase) && v.Type == ReportBuilderComponentPropertyType.SubComponentList);
			if (propertyValue != null)
				return propertyValue.Value as List<ReportBuilderSubComponent>;
			return null;
		}

		/// <summary>
		/// A missing entry and a wrongly typed value fail in the same way, with the property name
		/// in the message.
		/// </summary>
		public Guid GetRequiredStylePropertyValue(string propertyName)
		{
			ReportBuilderComponentPropertyValue propertyValue = this.PropertyValues.FirstOrDefault(v => String.Equals(v.Name, propertyName, StringComparison.OrdinalIgnoreCase) && v.Type == ReportBuilderComponentPropertyType.Style);
			Guid? r = propertyValue == null ? null : propertyValue.Value as Guid?;
			if (!r.HasValue)
				throw new InvalidOperationException("Missing required style property with name: " + propertyName);
			return r.Value;
		}

		public int GetRequiredIntPropertyValue(string propertyName)
		{
			ReportBuilderComponentPropertyValue propertyValue = this.PropertyValues.FirstOrDefault(v => String.Equals(v.Name, propertyName, StringComparison.OrdinalIgnoreCase) && v.Type == ReportBuilderComponentPropertyType.Int);
			int? r = propertyValue == null ? null : propertyValue.Value as int?;
			if (!r.HasValue)
				throw new InvalidOperationException("Missing required int property with name: " + propertyName);
			return r.Value;
		}
	}
}
