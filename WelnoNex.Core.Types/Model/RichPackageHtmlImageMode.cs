/*
 * Image handling choice for HTML output; Link, value 0, is the default.
 */
namespace WelnoNex.Core.Types.Model
{
    public enum RichPackageHtmlImageMode
    {
        Link = 0,
        Base64 = 1
    }
}
