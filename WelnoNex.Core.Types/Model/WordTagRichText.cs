/*
 * Word tag variant that holds rich content as a RichPackage.
 */
namespace WelnoNex.Core.Types.Model
{
    public class WordTagRichText : WordTag
    {
        public RichPackage RichPackage
        {
            get;
            set;
        }
    }
}
