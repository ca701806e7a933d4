/*
 * Supplies the service URL for a fixed organisation by appending it as a path segment to the
 * configured Api:BaseUrl, or to a built-in default when that setting is absent.
 */
namespace WelnoNex.Office.Outlook.Services;

using WelnoNex.Blazor.ServiceProxy.Interfaces;

using Microsoft.Extensions.Configuration;

public class ExplicitServiceConfigurationProvider : IBlazorServiceProxyConfigurationProvider
{
    private readonly string _organisation;
    private readonly IConfiguration _configuration;

    public ExplicitServiceConfigurationProvider(string organisation, IConfiguration configuration)
    {
        _organisation = organisation;
        _configuration = configuration;
    }

    /// <summary>
    /// For example, base B and organisation O give "B/O", while an empty organisation gives "B/"
    /// with a trailing slash.
    /// </summary>
    public string GetUrl()
    {
        string baseUrl = _configuration.GetValue<string>("Api:BaseUrl") ?? "https://webapp.example";
        return baseUrl + "/" + _organisation;
    }
}
