/*
 * Word tag variant that holds multi-line text as a string.
 */
namespace WelnoNex.Core.Types.Model
{
    public class WordTagMultiLineText : WordTag
    {
        public string Text
        {
            get;
            set;
        }
    }
}
