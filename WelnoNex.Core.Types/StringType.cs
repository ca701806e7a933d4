/*
 * String kinds Standard, Email, Url and Encrypted; Standard 0 is the default.
 */
namespace WelnoNex.Core.Types
{
    public enum StringType
    {
        Standard = 0,
        Email = 1,
        Url = 2,
        Encrypted = 3
    }
}
