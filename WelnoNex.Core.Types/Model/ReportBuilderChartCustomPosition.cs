/*
 * Holds an integer rectangle of left, top, width and height; Clone returns an independent copy, so
 * elements that clone their positions never share one instance.
 */
namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderChartCustomPosition
	{

		public int Left { get; set; }
		public int Top { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }

		public ReportBuilderChartCustomPosition Clone()
		{
			return new ReportBuilderChartCustomPosition()
			{
				Left = this.Left,
				Top = this.Top,
				Width = this.Width,
				Height = this.Height
			};
		}

	}
}
