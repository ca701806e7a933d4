/*
 * Supplies the service proxy with a base URL read from the "Api:BaseUrl" configuration key, and
 * falls back to a fixed default address when that key is absent or null.
 */
using WelnoNex.Blazor.ServiceProxy.Interfaces;
using Microsoft.Extensions.Configuration;

namespace WelnoNex.Office.Outlook.Services
{
    public class GenericServiceConfigurationProvider : IBlazorServiceProxyConfigurationProvider
    {
        private readonly IConfiguration _configuration;
        public GenericServiceConfigurationProvider(IConfiguration configuration)
        {
            _configuration = configuration;

        }

        public string GetUrl()
        {
            return _configuration.GetValue<string>("Api:BaseUrl") ?? "https://webapp.example";
        }

    }
}
