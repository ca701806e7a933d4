/*
 * Support session database access levels, from None 0 up to Admin 4.
 */
namespace WelnoNex.Core.Types
{
    public enum SupportSessionDatabaseAccessLevel
    {
        None = 0,
        ViewReader = 1,
        DataReader = 2,
        DataWriter = 3,
        Admin = 4
    }
}
