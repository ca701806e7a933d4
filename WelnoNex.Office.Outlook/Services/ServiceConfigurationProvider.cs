/*
 * Gives the service proxy an API URL scoped to an organisation by joining the configured base URL,
 * or a fixed default, with the organisation held in the shared organisation state. The URL is
 * rebuilt on each GetUrl call, so it follows changes to the stored organisation.
 */
using WelnoNex.Blazor.ServiceProxy.Interfaces;
using WelnoNex.Office.Outlook.Model.State;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace WelnoNex.Office.Outlook.Services
{
    public class ServiceConfigurationProvider : IBlazorServiceProxyConfigurationProvider
    {
        private readonly IConfiguration _configuration;
        private readonly OrganisationStateContainer _organisationState;
        private readonly ILogger<ServiceConfigurationProvider> _logger;

        public ServiceConfigurationProvider(IConfiguration configuration, OrganisationStateContainer organisationState, ILogger<ServiceConfigurationProvider> logger)
        {
            _configuration = configuration;
            _organisationState = organisationState;
            _logger = logger;
        }
        public string GetUrl()
        {
            var baseUrl = _configuration.GetValue<string>("Api:BaseUrl") ?? "https://webapp.example";
            var organisation = _organisationState.StoredOrganisation;
            // A null or blank organisation throws, so the organisation state must be set before
            // any API call; for example, base B with organisation "acme" gives "B/acme".
            if (string.IsNullOrWhiteSpace(organisation))
                throw new InvalidOperationException("Cannot call WelnoNex API without an organisation");
            var url = baseUrl + "/" + organisation;
            _logger.LogInformation("Connecting to {Organisation} using {Url}", organisation, url);
            return url;
        }
    }
}
