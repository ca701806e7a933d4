/*
 * Pairs a server type with a URL. The parameterless constructor leaves the URL null and the type
 * at its enum default.
 */
namespace WelnoNex.Core.Types.Model
{
    public class MobileServerDetails
    {
        public MobileServerDetails() { }

        public MobileServerDetails(MobileServerType serverType, string serverUrl)
        {
            ServerType = serverType;
            ServerUrl = serverUrl;
        }
        public string ServerUrl { get; set; }

        public MobileServerType ServerType { get; set; }

    }
}
