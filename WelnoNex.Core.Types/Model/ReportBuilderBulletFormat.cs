/*
 * Bullet settings: the bullet colour, paragraph spacing and indentation.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderBulletFormat
    {
        public RgbColor BulletColor { get; set; }

        public ReportBuilderParagraphSpacing ParagraphSpacing { get; set; }

        public ReportBuilderTextIndentation Indentation { get; set; }

        /// <summary>
        /// The colour and spacing go through their own Clone and stay null when unset; Indentation
        /// is assigned directly, with no Clone call.
        /// </summary>
        public ReportBuilderBulletFormat Clone()
        {
            return new ReportBuilderBulletFormat
            {
                BulletColor = this.BulletColor == null ? null : this.BulletColor.Clone(),
                ParagraphSpacing = this.ParagraphSpacing == null ? null : this.ParagraphSpacing.Clone(),
                Indentation = this.Indentation
            };
        }
    }
}
