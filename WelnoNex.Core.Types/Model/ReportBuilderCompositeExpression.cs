/*
 * An expression built from ordered parts, each an inner expression with an optional format,
 * rendered as one concatenated string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderCompositeExpression : ReportBuilderExpression
	{
		public List<ReportBuilderExpressionPart> Parts { get; set; }

		public ReportBuilderCompositeExpression()
		{
			this.Parts = new List<ReportBuilderExpressionPart>();
		}

		/// <summary>
		/// Stores the given list itself, so later changes to that list show up here.
		/// </summary>
		public ReportBuilderCompositeExpression(List<ReportBuilderExpressionPart> parts)
		{
			this.Parts = parts;
		}

		/// <summary>
		/// Skips null parts and parts without an expression, wraps a part in format(...) only when
		/// its FormatString has non-whitespace text, and joins the results with " + ". Parts
		/// rendering x with no format and y with format "d" give x + format(y,"d"); an empty or
		/// fully skipped list gives an empty string.
		/// </summary>
		public override string GetExpressionString()
		{
			if (this.Parts == null || this.Parts.Count == 0)
				return string.Empty;

			List<string> strings = new List<string>();

			foreach (ReportBuilderExpressionPart p in this.Parts)
			{
				if (p == null || p.Expression == null)
					continue;
				string partString = p.Expression.GetExpressionString();

				string formattedPartString = p.Format == null || String.IsNullOrWhiteSpace(p.Format.FormatString)
					? partString
					: String.Format("format({0},\"{1}\")", partString, p.Format.FormatString);

				strings.Add(formattedPartString);
			}

			if (strings.Count == 0)
				return string.Empty;

			return string.Join(" + ", strings);
		}

		public override ReportBuilderExpression Clone()
		{
			return new ReportBuilderCompositeExpression(
				this.Parts == null ? null : this.Parts.Select((p) => p.Clone()).ToList());
		}

		public override string ToString()
		{
			return "Composite Expression";
		}
	}
}
