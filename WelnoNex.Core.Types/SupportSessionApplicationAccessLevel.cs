/*
 * Support session application access: None 0, the default, or Admin 1.
 */
namespace WelnoNex.Core.Types
{
    public enum SupportSessionApplicationAccessLevel
    {
        None = 0,
        Admin = 1
    }
}
