/*
 * Holds the look of an axis: width, font, text and line colours, and major and minor grid-line
 * designs.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderAxisDesign
    {
        public double Width { get; set; }

        public ReportBuilderFont Font { get; set; }

        public RgbColor TextColor { get; set; }

        public RgbColor LineColor { get; set; }

        public ReportBuilderGridLineDesign MajorGridLineDesign { get; set; }

        public ReportBuilderGridLineDesign MinorGridLineDesign { get; set; }

        /// <summary>
        /// Copies Width and replaces each non-null font, colour and grid-line design with its own
        /// Clone, keeping nulls. There is no constructor, so a new design starts with width zero
        /// and every member null.
        /// </summary>
        public ReportBuilderAxisDesign Clone()
        {
            return new ReportBuilderAxisDesign
            {
                Width = this.Width,
                Font = this.Font == null ? null : this.Font.Clone(),
                TextColor = this.TextColor == null ? null : this.TextColor.Clone(),
                LineColor = this.LineColor == null ? null : this.LineColor.Clone(),
                MajorGridLineDesign = this.MajorGridLineDesign == null ? null : this.MajorGridLineDesign.Clone(),
                MinorGridLineDesign = this.MinorGridLineDesign == null ? null : this.MinorGridLineDesign.Clone()
            };
        }
    }
}
