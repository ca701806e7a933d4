/*
 * Holds a line spacing type plus the space before and after a paragraph. Both constructors and
 * Clone only set these three values, so a clone is a separate instance with equal fields.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderParagraphSpacing
    {
        public ReportBuilderLineSpacingType Type { get; set; }
        public double SpaceBefore { get; set; }
        public double SpaceAfter { get; set; }

        public ReportBuilderParagraphSpacing()
        {
        }

        /// <summary>
        /// Sets all three values in one call, whereas the parameterless constructor leaves them at
        /// their enum and double defaults.
        /// </summary>
        public ReportBuilderParagraphSpacing(ReportBuilderLineSpacingType type, double spaceBefore, double spaceAfter)
        {
            Type = type;
            SpaceBefore = spaceBefore;
            SpaceAfter = spaceAfter;
        }

        public ReportBuilderParagraphSpacing Clone()
        {
            return new ReportBuilderParagraphSpacing
            {
                Type = Type,
                SpaceBefore = SpaceBefore,
                SpaceAfter = SpaceAfter
            };
        }
    }
}
