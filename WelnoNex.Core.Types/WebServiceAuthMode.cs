/*
 * Web service auth modes: None 0, SessionCookie 1 or AccessToken 2.
 */
namespace WelnoNex.Core.Types
{
    public enum WebServiceAuthMode
    {
        None = 0,
        SessionCookie = 1,
        AccessToken = 2
    }
}
