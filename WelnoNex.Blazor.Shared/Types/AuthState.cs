/*
 * Holds whether a user is authenticated, plus a name and a given name, set together by the
 * three-argument constructor or one at a time.
 */
namespace WelnoNex.Blazor.Shared.Types
{
    public class AuthState
    {
        public bool IsAuthenticated { get; set; }
        public string Name { get; set; }
        public string GivenName { get; set; }

        public AuthState()
        {
        }

        public AuthState(bool isAuthenticated, string name, string givenName)
        {
            IsAuthenticated = isAuthenticated;
            Name = name;
            GivenName = givenName;
        }
    }
}
