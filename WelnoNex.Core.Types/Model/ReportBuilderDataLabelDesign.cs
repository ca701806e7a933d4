/*
 * Holds the styling of a chart data label: font, text, line and background colours, border and
 * position. Clone builds a new design in which each non-null member is replaced by the result of
 * that member's own Clone call, null members stay null, and Position is assigned directly.
 */
namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderDataLabelDesign
	{
		public ReportBuilderFont Font { get; set; }

		public RgbColor TextColor { get; set; }	// Color of the text

		public RgbColor LineColor { get; set; }	// Color of the line corresponding to the data label

		public RgbColor BackgroundColor { get; set; }	// Background Color

		public ReportBuilderBorderLine Border { get; set; }

		public ReportBuilderDataLabelPosition Position { get; set; }

		public ReportBuilderDataLabelDesign Clone()
		{
			ReportBuilderDataLabelDesign clone = new ReportBuilderDataLabelDesign();
			// Each null check is needed because calling Clone on a null member would throw; a null
			// member therefore yields null in the copy rather than a default object.
			clone.Font = (this.Font == null) ? null : this.Font.Clone();
			clone.TextColor = (this.TextColor == null) ? null : this.TextColor.Clone();
			clone.LineColor = (this.LineColor == null) ? null : this.LineColor.Clone();
			clone.BackgroundColor = (this.BackgroundColor == null) ? null : this.BackgroundColor.Clone();
			clone.Border = (this.Border == null) ? null : this.Border.Clone();

			clone.Position = this.Position;

			return clone;
		}
	}

}
