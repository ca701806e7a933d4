/*
 * Word tag variant that carries a checkbox state in IsChecked.
 */
namespace WelnoNex.Core.Types.Model
{
    public class WordTagCheckbox : WordTag
    {
        public bool IsChecked
        {
            get;
            set;
        }
    }
}
