/*
 * View usage: Standard 0, the default, or Lookup 1.
 */
namespace WelnoNex.Core.Types
{
    public enum ViewUsage
    {
        Standard = 0,
        Lookup = 1
    }
}
