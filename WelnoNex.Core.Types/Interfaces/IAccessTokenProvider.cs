/*
 * Declares a synchronous getter that returns an access token as a string.
 */
namespace WelnoNex.Core.Types.Interfaces
{
    public interface IAccessTokenProvider
    {
        string GetAccessToken();
    }
}
