/*
 * Formatting settings for questionnaire output: a Word template as file name and bytes, one font
 * name, integer sizes for header, question and answer text, and RGB colors.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.BusinessModel
{
    public class QuestionnaireStyle
    {
        public FileNameAndBytes WordTemplate { get; set; }
        public string FontName { get; set; }
        public int HeaderFontSize { get; set; }
        public int QuestionFontSize { get; set; }
        public int AnswerFontSize { get; set; }
        public RgbColor HeaderTextColor { get; set; }
        public RgbColor HeaderBackgroundColor { get; set; }
        public RgbColor QuestionTextColor { get; set; }
    }
}
