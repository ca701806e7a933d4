/*
 * Textbox style covering text and background colours, alignment, font, border, spacing,
 * indentation, bullets and growth, with cloning from the base style.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.Interfaces
{
    public interface IReportBuilderTextboxStyle : IReportBuilderStyle
    {
        RgbColor TextColor { get; set; }
        RgbColor BackgroundColor { get; set; }
        /// <summary>
        /// The alignments and CanGrow are nullable value types, so each can be left null instead of
        /// holding a default.
        /// </summary>
        ReportBuilderVerticalAlignment? VerticalAlignment { get; set; }
        ReportBuilderTextAlignment? TextAlignment { get; set; }
        ReportBuilderFont Font { get; set; }
        ReportBuilderBorder Border { get; set; }
        ReportBuilderPadding Padding { get; set; }
        ReportBuilderLineSpacing LineSpacing { get; set; }
        ReportBuilderParagraphSpacing ParagraphSpacing { get; set; }
        ReportBuilderTextIndentation Indentation { get; set; }
        ReportBuilderBulletFormat BulletFormat { get; set; }
        bool? CanGrow { get; set; }
    }
}
