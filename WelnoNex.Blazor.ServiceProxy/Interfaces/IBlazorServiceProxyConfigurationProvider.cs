namespace WelnoNex.Blazor.ServiceProxy.Interfaces
{
    /// <summary>
    /// Gives the URL of the WelnoNex server, with the organisation as its first path segment.
    /// </summary>
    public interface IBlazorServiceProxyConfigurationProvider
    {
        /// <summary>
        /// EntityDefinitionCache puts this URL into its keys, keeping definitions apart per URL.
        /// </summary>
        string GetUrl();
    }
}
