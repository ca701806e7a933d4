/*
 * Carries a user name and a display name, set together by the two-argument constructor or one at a
 * time by the setters.
 */
namespace WelnoNex.Blazor.Shared.Responses
{
    public class GetHttpContextUserResponse
    {
        public string UserName { get; set; }
        public string Name { get; set; }

        public GetHttpContextUserResponse()
        {

        }

        public GetHttpContextUserResponse(string userName, string name)
        {
            UserName = userName;
            Name = name;
        }
    }
}
