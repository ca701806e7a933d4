/*
 * Each Create call builds a new data service. All of them share one HttpClient, access-token
 * source and logger, while each gets its own configuration provider for the chosen organisation.
 */
namespace WelnoNex.Office.Outlook.Services;

using Microsoft.Extensions.Logging;

public class ExplicitDataServiceFactory
{
    private readonly HttpClient _httpClient;
    private readonly ServiceConfigurationProviderFactory _configurationProviderFactory;
    private readonly IAccessTokenDataSource _accessTokenDataSource;
    private readonly ILogger<WelnoNexDataService> _logger;
    
    public ExplicitDataServiceFactory(HttpClient httpClient, ServiceConfigurationProviderFactory configurationProviderFactory, IAccessTokenDataSource accessTokenDataSource, ILogger<WelnoNexDataService> logger)
    {
        _httpClient = httpClient;
        _configurationProviderFactory = configurationProviderFactory;
        _accessTokenDataSource = accessTokenDataSource;
        _logger = logger;
    }

    /// <summary>
    /// A null organisation is passed on as an empty string, so the configuration factory never
    /// receives null.
    /// </summary>
    public IDataServiceWrapper Create(string? organisation = default)
    {
        return new WelnoNexDataService(_httpClient, _configurationProviderFactory.Create(organisation ?? string.Empty), _accessTokenDataSource, _logger);
    }
}
