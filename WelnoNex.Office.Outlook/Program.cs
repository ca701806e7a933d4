/*
 * Starts the Outlook add-in as a Blazor WebAssembly app. Main mounts the root component and the
 * head outlet, registers an HttpClient aimed at the app's own base address and adds the app's
 * services. It then builds and runs the host.
 */
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using WelnoNex.Blazor.ServiceProxy.Interfaces;
using WelnoNex.Office.Outlook.Model.State;
using WelnoNex.Office.Outlook.Services;

namespace WelnoNex.Office.Outlook;

public class Program
{
    public static async Task Main(string[] args)
    {
        var builder = WebAssemblyHostBuilder.CreateDefault(args);
        // App renders into the element with id "app" in the host page, and HeadOutlet appends head
        // content after the existing head children.
        builder.RootComponents.Add<App>("#app");
        builder.RootComponents.Add<HeadOutlet>("head::after");

        // Relative request URIs resolve against the address the add-in was served from.
        builder.Services.AddSingleton(new HttpClient { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) });
        AddServices(builder.Services);

        await builder.Build().RunAsync();
    }

    /// <summary>The services the components inject; one instance each, since they share the mailbox state.</summary>
    public static void AddServices(IServiceCollection services)
    {
        // ServiceConfigurationProvider is registered only under its interface, while both
        // factories and the state classes are registered as their own types, so components must
        // inject each one by the type used here.
        services.AddSingleton<IDataServiceWrapper, WelnoNexDataService>();
        services.AddSingleton<IBlazorServiceProxyConfigurationProvider, ServiceConfigurationProvider>();
        services.AddSingleton<ServiceConfigurationProviderFactory>();
        services.AddSingleton<ExplicitDataServiceFactory>();
        services.AddSingleton<IAccessTokenDataSource, InMemoryAccessTokenDataSource>();
        services.AddSingleton<IMapiService, MapiService>();
        services.AddSingleton<IOutlookScriptService, OutlookScriptService>();
        services.AddSingleton<OrganisationStateContainer>();
        services.AddSingleton<MailboxItemEventManager>();
        services.AddSingleton<AddConnectionStateContainer>();
        services.AddSingleton<AddConnectionStateManager>();
    }
}
