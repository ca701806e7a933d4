/*
 * One border line with a width, colour and style; Clone copies the width and style and clones the
 * colour, leaving it null when none is set.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderBorderLine
    {
        public double Width { get; set; }

        public RgbColor Color { get; set; }

        public ReportBuilderBorderStyle Style { get; set; }

        public ReportBuilderBorderLine Clone()
        {
            return new ReportBuilderBorderLine
            {
                Width = this.Width,
                Style = this.Style,
                Color = this.Color == null ? null : this.Color.Clone()
            };
        }
    }
}
