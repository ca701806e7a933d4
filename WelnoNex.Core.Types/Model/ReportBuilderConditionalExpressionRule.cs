/*
 * One named rule of a conditional expression, pairing a rule group with an expression and a
 * format; Clone deep-copies each non-null member and casts the cloned rule back to
 * ReportBuilderRuleGroup.
 */
namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderConditionalExpressionRule
	{
		public string Name { get; set; }
		public ReportBuilderRuleGroup Rule { get; set; }
		public ReportBuilderExpression Expression { get; set; }
		public ReportBuilderFormat Format { get; set; }

		public ReportBuilderConditionalExpressionRule Clone()
		{
			return new ReportBuilderConditionalExpressionRule()
			{
				Name = this.Name,
				Rule = this.Rule == null ? null : (ReportBuilderRuleGroup)this.Rule.Clone(),
				Expression = this.Expression == null ? null : this.Expression.Clone(),
				Format = this.Format == null ? null : this.Format.Clone()
			};
		}
	}
}
