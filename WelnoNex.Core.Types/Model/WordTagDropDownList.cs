/*
 * Word tag variant whose selected drop-down value is a string.
 */
namespace WelnoNex.Core.Types.Model
{
    public class WordTagDropDownList : WordTag
    {
        public string Value
        {
            get;
            set;
        }
    }
}
