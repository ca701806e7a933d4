/*
 * Hands out one service proxy, built at construction, after making sure the shared HttpClient
 * carries a bearer token. GetProxyAsync checks the client's default Authorization header. If there
 * is none, or its JWT expiry has passed, it fetches a new token from the access token source and
 * installs it. The proxy's XML service wraps this same HttpClient, so a header set on the client's
 * defaults reaches requests sent through it. The new token's expiry is recorded in _tokenExpiry
 * and logged.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http.Headers;
using WelnoNex.Blazor.ServiceProxy;
using WelnoNex.Blazor.ServiceProxy.Classes;
using WelnoNex.Blazor.ServiceProxy.Interfaces;
using Microsoft.Extensions.Logging;

namespace WelnoNex.Office.Outlook.Services;

public class WelnoNexDataService : IDataServiceWrapper
{
    /// <summary>
    /// The Unix epoch: JWT exp claims count seconds from this instant, so an exp of 3600 maps to
    /// one hour past it.
    /// </summary>
    private static readonly DateTime _epoch = new(1970, 1, 1);

    private readonly HttpClient _httpClient;
    private readonly HttpClientXmlService _httpClientXmlService;
    private readonly IBlazorServiceProxyConfigurationProvider _serviceConfigurationProvider;
    private readonly BlazorServiceProxy _serviceProxy;
    private DateTime? _tokenExpiry;
    private readonly IAccessTokenDataSource _accessTokenDataSource;
    private readonly ILogger<WelnoNexDataService> _logger;

    public WelnoNexDataService(HttpClient httpClient, IBlazorServiceProxyConfigurationProvider configurationProvider, IAccessTokenDataSource accessTokenDataSource, ILogger<WelnoNexDataService> logger)
    {
        _accessTokenDataSource = accessTokenDataSource;
        _logger = logger;
        _httpClient = httpClient;
        _httpClientXmlService = new(_httpClient);
        _serviceConfigurationProvider = configurationProvider;
        try
        {
            _serviceProxy = new(_httpClientXmlService, _serviceConfigurationProvider);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Failed to create Blazor service proxy");
            throw;
        }
    }

    private static DateTime? GetExpiry(string token, JwtSecurityTokenHandler handler)
    {
        int? exp = handler.ReadJwtToken(token).Payload.Exp;
        return exp == null ? null : _epoch.AddSeconds(exp.Value);
    }
    
    public async Task<BlazorServiceProxy> GetProxyAsync()
    {
        bool needNewToken = false;

        var handler = new JwtSecurityTokenHandler();
        
        AuthenticationHeaderValue? authHeader = _httpClient.DefaultRequestHeaders.Authorization;
        if (authHeader is null)
        {
            needNewToken = true;
        }
        else
        {
            // A header with a null parameter stays in place, and no new token is fetched.
            if (authHeader.Parameter != null)
            {
                DateTime? expiry = GetExpiry(authHeader.Parameter, handler);
                // A null expiry compares as false, so a token without an exp claim counts as still
                // valid.
                if (expiry < DateTime.UtcNow)
                {
                    needNewToken = true;
                }
                else
                {
                    _logger.LogInformation("Auth header is defined and will not expire until {Expiry}", expiry);
                }
            }
        }

        if (needNewToken)
        {
            // A null token becomes an empty string and is installed as the bearer value before it
            // is parsed.
            string token = await _accessTokenDataSource.GetAsync() ?? "";
            _httpClient.DefaultRequestHeaders.Authorization = new("Bearer", token);
            int? exp = handler.ReadJwtToken(token)?.Payload.Exp;
            if (exp.HasValue)
            {
                _tokenExpiry = _epoch.AddSeconds(exp.Value);
                _logger.LogInformation("Current token will expire at {TokenExpiry}", _tokenExpiry);
            }
        }

        return _serviceProxy;

    }
}
