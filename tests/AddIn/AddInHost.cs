/*
 * Starts the add-in's WelnoNex API in-process on a free loopback port and then registers
 * configuration, an HttpClient and the program's own services in a bUnit context. The
 * configuration points Api:BaseUrl at that server, and an OutlookHost over the context's JS
 * interop carries the chosen sample message and, if given, an organisation. Tests render pages
 * with Open and seed or inspect data through Server, which calls the same server as the same
 * login. TrackAsync must come before ConnectAsync, because a link needs the email id that tracking
 * returns. Disposal tears down the render context before the server.
 */
using Bunit;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using WelnoNex.Blazor.ServiceProxy;
using WelnoNex.Blazor.ServiceProxy.Classes;
using WelnoNex.Blazor.ServiceProxy.Interfaces;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Office.Outlook;
using WelnoNex.Office.Outlook.Model;
using WelnoNexApi;

namespace WelnoNex.Tests.AddIn;

/// <summary>
/// The add-in as the program joins it (Program.AddServices, App's router and layouts), talking to a fresh
/// WelnoNex server stand-in on a loopback port, inside the Outlook stand-in of <see cref="OutlookHost"/>.
/// </summary>
public sealed class AddInHost : IAsyncDisposable
{
    /// <summary>
    /// The same address is the Outlook user, the subject of the bearer token and SubmittedBy on
    /// tracked mail, so records seeded here belong to the user the add-in runs as.
    /// </summary>
    public const string Login = "megan@northwind.example";
    private WebApplication _server;

    public BunitContext Context { get; } = new();

    public OutlookHost Outlook { get; private set; }

    public string ServerUrl { get; private set; }

    public static async Task<AddInHost> StartAsync(string organisation = "acme", int message = 0)
    {
        var host = new AddInHost();
        // Port 0 lets the operating system pick a free port, so the real address is only known
        // after the server starts.
        host._server = WelnoNexApiServer.Build(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
        await host._server.StartAsync();
        // Only one URL was passed, so the first bound address is the server's base URL.
        host.ServerUrl = host._server.Urls.First();

        var services = host.Context.Services;
        // Api:BaseUrl sends every add-in request to this host's own server.
        services.AddSingleton<IConfiguration>(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string> { ["Api:BaseUrl"] = host.ServerUrl }).Build());
        services.AddSingleton(new HttpClient());
        Program.AddServices(services);
        // The message index selects from Messages, and the add-in's Outlook calls are answered
        // through bUnit's JS interop.
        host.Outlook = new OutlookHost(host.Context.JSInterop, Login) { Message = Messages[message] };
        // With a null organisation, fm_org stays unset in roaming settings and the add-in starts
        // with no stored organisation.
        if (organisation != null)
        {
            host.Outlook.Roaming["fm_org"] = organisation;
        }
        return host;
    }

    /// <summary>Opens the add-in on a page, as Outlook opens it.</summary>
    public IRenderedComponent<App> Open(string uri = "/MessageRead")
    {
        // Navigation comes before rendering so that App's router renders the requested page first.
        Context.Services.GetRequiredService<NavigationManager>().NavigateTo(uri);
        return Context.Render<App>();
    }

    /// <summary>The server, called as the add-in's user.</summary>
    public BlazorServiceProxy Server(string organisation = "acme")
    {
        // Each call builds a new client whose bearer token is issued for Login; the organisation
        // becomes a path segment, as in ServerUrl + "/acme".
        var http = new HttpClient();
        http.DefaultRequestHeaders.Authorization = new("Bearer", OutlookHost.Token(Login));
        return new BlazorServiceProxy(new HttpClientXmlService(http), new Url(ServerUrl + "/" + organisation));
    }

    /// <summary>Tracks a message in WelnoNex as another Outlook did, and gives the Outlook item its crmid.</summary>
    public async Task<Guid> TrackAsync(MailMessage message)
    {
        // Recipients are joined with ";", Bcc is empty and no attachments are sent, whatever the
        // message holds.
        var id = await Server().TrackEmail(new RawEmail
        {
            Id = Guid.NewGuid(), MessageId = message.InternetMessageId, Subject = message.Subject, Body = message.Body, SubmittedBy = Login,
            From = message.From.Address, To = string.Join(";", message.To.Select(a => a.Address)), Cc = string.Join(";", message.CC.Select(a => a.Address)), Bcc = "",
            DateUtc = message.ReceivedDateUTC.UtcDateTime, Attachments = new List<EmailAttachment>()
        });
        Outlook.SetCrmId(message.Id, id);
        return id;
    }

    /// <summary>
    /// Creates a base_activitylink that joins the tracked email to the item, with the enum value as
    /// the link-type picklist number, and returns the new link's id.
    /// </summary>
    public async Task<Guid> ConnectAsync(Guid emailId, ItemReference item, ActivityLinkType linkType = ActivityLinkType.Connection) =>
        await Server().CreateItem("base_activitylink", new FieldValues(new List<FieldValue>
        {
            new("base_activity", new ItemReference("base_email", emailId)), new("base_item", item), new("base_linktype", new PicklistValue((int)linkType))
        }));

    public async ValueTask DisposeAsync()
    {
        // The rendered components are disposed while the server they call is still running.
        await Context.DisposeAsync();
        await _server.DisposeAsync();
    }

    /// <summary>
    /// Gives BlazorServiceProxy a fixed base URL that already includes the organisation.
    /// </summary>
    private sealed class Url : IBlazorServiceProxyConfigurationProvider
    {
        private readonly string _url;
        public Url(string url) => _url = url;
        public string GetUrl() => _url;
    }

    private static MailAddress Address(string name, string address) => new() { Name = name, Address = address };

    /// <summary>
    /// Index 0 has To, CC and a PDF attachment, index 1 has only a sender, and index 2 has a sender
    /// outside the known companies and a single To.
    /// </summary>
    public static readonly MailMessage[] Messages =
    {
        new()
        {
            Id = "msg-1", InternetMessageId = "<q3-figures@contoso.example>", Subject = "Q3 figures", Body = "Please find the figures attached.",
            ReceivedDateUTC = new DateTimeOffset(2026, 11, 30, 9, 15, 0, TimeSpan.Zero),
            From = Address("Ada Lovelace", "ada.lovelace@contoso.example"),
            To = new() { Address("Megan Bowen", Login), Address("Linus Torvalds", "linus@tailspin.example") },
            CC = new() { Address("Grace Hopper", "grace@fabrikam.example") },
            Attachments = new() { new MailAttachment { Id = "att-1", FileName = "Q3-report.pdf", Size = 2500, Content = Convert.ToBase64String(new byte[2500]), MimeType = "application/pdf" } }
        },
        new()
        {
            Id = "msg-2", InternetMessageId = "<blind@contoso.example>", Subject = "Blind copy", Body = "You were sent a blind copy.",
            ReceivedDateUTC = new DateTimeOffset(2026, 12, 3, 10, 0, 0, TimeSpan.Zero), From = Address("Alan Turing", "alan.turing@contoso.example")
        },
        new()
        {
            Id = "msg-3", InternetMessageId = "<hello@unknown.example>", Subject = "Introduction", Body = "Nice to meet you.",
            ReceivedDateUTC = new DateTimeOffset(2026, 12, 2, 8, 30, 0, TimeSpan.Zero),
            From = Address("Sam Rivera Jones", "sam@unknown.example"), To = new() { Address("Megan Bowen", Login) }
        }
    };
}
