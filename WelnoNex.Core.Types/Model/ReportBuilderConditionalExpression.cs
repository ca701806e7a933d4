/*
 * An expression holding an ordered list of conditional rules; it returns an empty expression
 * string whatever the rules hold, and Clone copies every rule.
 */
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderConditionalExpression : ReportBuilderExpression
	{
		public List<ReportBuilderConditionalExpressionRule> Rules { get; set; }

		public ReportBuilderConditionalExpression()
		{
			this.Rules = new List<ReportBuilderConditionalExpressionRule>();
		}

		public ReportBuilderConditionalExpression(List<ReportBuilderConditionalExpressionRule> rules)
		{
			this.Rules = rules;
		}

		/// <summary>
		/// The rules are not turned into text, so callers can reach them only through Rules.
		/// </summary>
		public override string GetExpressionString()
		{
			return string.Empty;
		}

		public override ReportBuilderExpression Clone()
		{
			return new ReportBuilderConditionalExpression(this.Rules == null ? null : this.Rules.Select((p) => p.Clone()).ToList());
		}

		public override string ToString()
		{
			return "Conditional Expression";
		}
	}
}
