/*
 * Pairs a sort expression with a direction and serves as the category and series order of charts;
 * Clone deep-copies the expression and copies the direction.
 */
namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderChartOrder
	{

		public ReportBuilderChartOrder() { }
		public ReportBuilderChartOrder(
			ReportBuilderExpression value,
			SortDirection direction)
		{
			this.Value = value;
			this.Direction = direction;
		}

		public ReportBuilderExpression Value { get; set; }
		public SortDirection Direction { get; set; }


		public ReportBuilderChartOrder Clone()
		{
			return new ReportBuilderChartOrder()
			{
				Value = this.Value == null ? null : this.Value.Clone(),
				Direction = Direction
			};
		}
	}
}
