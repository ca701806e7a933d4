/*
 * Server kinds Sql and WebService, numbered 1 and 2; 0 is unnamed.
 */
namespace WelnoNex.Core.Types
{
    public enum ServerType
    {
        Sql = 1,
        WebService = 2
    }
}
