/*
 * Holds one component property's name, declared type and boxed value. Clone copies the name and
 * type and hands the value to CloneValue, which picks a copy strategy from the declared Type
 * rather than the value's runtime type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{
	[KnownType(typeof(List<ReportBuilderSubComponent>))]
	[System.Xml.Serialization.XmlInclude(typeof(List<ReportBuilderSubComponent>))]
	public class ReportBuilderComponentPropertyValue
	{
		public string Name { get; set; }
		public ReportBuilderComponentPropertyType Type { get; set; }
		public Object Value { get; set; }

		public ReportBuilderComponentPropertyValue Clone()
		{
			return new ReportBuilderComponentPropertyValue()
			{
				Name = this.Name,
				Type = this.Type,
				Value = this.CloneValue()
			};
		}

		private Object CloneValue()
		{
			if (this.Value == null)
				return null;
			switch (this.Type)
			{
				case ReportBuilderComponentPropertyType.String:
				case ReportBuilderComponentPropertyType.Int:
				case ReportBuilderComponentPropertyType.Bool:
				case ReportBuilderComponentPropertyType.Image:
				case ReportBuilderComponentPropertyType.Style:
				case ReportBuilderComponentPropertyType.StringPickList:
					// These values are returned as the same object, so the source and the clone
					// share them.
					return this.Value;
				case ReportBuilderComponentPropertyType.Color:
					// A value whose runtime type differs from the declared type is cast to null by
					// as, so the clone gets null instead of an error; Font, Padding and Cell work
					// the same way.
					RgbColor c = this.Value as RgbColor;
					return c == null ? null : c.Clone();
				case ReportBuilderComponentPropertyType.Font:
					ReportBuilderFont f = this.Value as ReportBuilderFont;
					return f == null ? null : f.Clone();
				case ReportBuilderComponentPropertyType.Padding:
					ReportBuilderPadding p = this.Value as ReportBuilderPadding;
					return p == null ? null : p.Clone();
				case ReportBuilderComponentPropertyType.Cell:
					ReportBuilderTableCell cell = this.Value as ReportBuilderTableCell;
					return cell == null ? null : cell.Clone();
				case ReportBuilderComponentPropertyType.SubComponentList:
					List<ReportBuilderSubComponent> l = this.Value as List<ReportBuilderSubComponent>;
					// A mismatched value becomes an empty list here, not null; for example, a
					// SubComponentList entry holding a string clones to an empty list.
					if (l == null)
						return new List<ReportBuilderSubComponent>();
					else
						return l.Select(s => s.Clone()).ToList();
				default:
					// Any property type without a case here throws, so a new type needs one.
					throw new InvalidOperationException("Unexpected Component Property Type: " + this.Type.ToString());
			}
		}
	}
}
