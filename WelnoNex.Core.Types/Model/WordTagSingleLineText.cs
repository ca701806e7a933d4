/*
 * Word tag variant that holds single-line text as a string.
 */
namespace WelnoNex.Core.Types.Model
{
    public class WordTagSingleLineText : WordTag
    {
        public string Text
        {
            get;
            set;
        }
    }
}
