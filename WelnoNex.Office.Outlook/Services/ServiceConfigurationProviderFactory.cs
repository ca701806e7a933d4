/*
 * Creates ExplicitServiceConfigurationProvider instances for a given organisation name and hands
 * each one the same injected configuration.
 */
using Microsoft.Extensions.Configuration;

namespace WelnoNex.Office.Outlook.Services
{
    public class ServiceConfigurationProviderFactory 
    {
        private readonly IConfiguration _configuration;

        public ServiceConfigurationProviderFactory(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public ExplicitServiceConfigurationProvider Create(string organisation)
        {
            return new ExplicitServiceConfigurationProvider(organisation, _configuration);
        }
    }
    
    
}
