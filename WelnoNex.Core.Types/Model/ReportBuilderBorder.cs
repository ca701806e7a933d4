/*
 * A border made of a default line plus a left, top, right and bottom line.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderBorder
    {
        public ReportBuilderBorderLine Default { get; set; }

        public ReportBuilderBorderLine Left { get; set; }

        public ReportBuilderBorderLine Top { get; set; }

        public ReportBuilderBorderLine Right { get; set; }

        public ReportBuilderBorderLine Bottom { get; set; }

        /// <summary>
        /// Copies each of the five lines through CloneLine, so a missing side stays null and no
        /// line object is shared with the source.
        /// </summary>
        public ReportBuilderBorder Clone()
        {
            return new ReportBuilderBorder {
                Default =  CloneLine(this.Default),
                Left = CloneLine(this.Left),
                Top = CloneLine(this.Top),
                Right = CloneLine(this.Right),
                Bottom = CloneLine(this.Bottom),
            };
        }

        /// <summary>
        /// Returns null for a null line and otherwise the line's own Clone, so Clone needs one call
        /// per side.
        /// </summary>
        private static ReportBuilderBorderLine CloneLine(ReportBuilderBorderLine l)
        {
            return (l == null) ? null : l.Clone();
        }
    }
}
