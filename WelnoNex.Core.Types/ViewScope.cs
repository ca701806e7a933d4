/*
 * View scopes: Public 0, the default, or User 1.
 */
namespace WelnoNex.Core.Types
{
    public enum ViewScope
    {
        Public = 0,
        User = 1
    }
}
