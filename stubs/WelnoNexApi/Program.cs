// STAND-IN for the WelnoNex server, which is not part of this code. It serves, on 127.0.0.1 and the port of
// appsettings.json ("Urls"), the blazorservice methods the Outlook add-in calls, in the DataContract XML that
// HttpClientXmlService speaks, computed from an in-memory store seeded from data.json (see Store.cs).
// The caller is read from the Bearer token (an unsigned JWT: preferred_username, upn or email); no token -> 401.
using System.Text;
using System.Text.Json;
using WelnoNex.Blazor.Shared.Helpers;
using WelnoNex.Blazor.Shared.Requests;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;
using WelnoNex.Core.Types.ServiceResults;

namespace WelnoNexApi;

public static class WelnoNexApiServer
{
    public static void Main(string[] args) => Build(args).Run();

    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        builder.Services.AddCors();
        var app = builder.Build();
        var store = Store.Load(Path.Combine(AppContext.BaseDirectory, app.Configuration["DataFile"] ?? "data.json"));
        app.Services.GetRequiredService<ILoggerFactory>().CreateLogger("WelnoNexApi").LogInformation("WelnoNex server stand-in: {Organisations}", string.Join(", ", store.Organisations));
        app.UseCors(policy => policy.AllowAnyOrigin().AllowAnyHeader().AllowAnyMethod());
        app.MapMethods("/{org}/blazorservice/{method}", new[] { "GET", "POST" }, (HttpContext context, string org, string method) => Handle(context, store, org, method));
        app.MapMethods("/blazorservice/{method}", new[] { "GET", "POST" }, (HttpContext context, string method) => Handle(context, store, null, method));
        return app;
    }

    private static async Task<IResult> Handle(HttpContext context, Store store, string? org, string method)
    {
        var user = store.FindUser(ReadLogin(context.Request.Headers.Authorization.ToString()));
        if (user == null)
        {
            return Results.Unauthorized();
        }
        if (method.Equals("getavailableorgs", StringComparison.OrdinalIgnoreCase))
        {
            return Xml(store.Organisations);
        }
        if (org == null || !store.Organisations.Contains(org, StringComparer.OrdinalIgnoreCase))
        {
            return Results.NotFound($"No organisation '{org}'");
        }
        if (!user.Organisations.Contains(org, StringComparer.OrdinalIgnoreCase))
        {
            return Results.Problem($"{user.Login} is not a user of {org}", statusCode: StatusCodes.Status403Forbidden);
        }

        var query = context.Request.Query;
        try
        {
            switch (method.ToLowerInvariant())
            {
                case "getcurrentuserandname":
                    return Xml(new GetCurrentUserAndNameResult { UserId = user.Id, UserName = user.Login, OrganizationName = org, OrganizationDisplayName = org });
                case "getentitynames":
                    return Xml(store.GetEntityNames());
                case "getentitydefinitionifexists":
                    return Xml(store.GetEntityDefinition(query["entityName"].ToString()));
                case "getitems":
                    return Xml(store.GetItems(org, await Body<Query>(context)));
                case "getitem":
                    var getItem = await Body<GetItemRequest>(context);
                    return Xml(store.GetItem(org, getItem.EntityName, getItem.Id, getItem.FieldNames));
                case "createitem":
                    return Xml(store.CreateItem(org, query["entityName"].ToString(), await Body<FieldValues>(context)));
                case "updateitem":
                    store.UpdateItem(org, query["entityName"].ToString(), Guid.Parse(query["id"].ToString()), await Body<FieldValues>(context));
                    return Results.Ok();
                case "updateitemstatus":
                    var status = await Body<UpdateItemStatusRequest>(context);
                    store.UpdateItemStatus(org, status.EntityType, status.ItemIds, status.Status);
                    return Results.Ok();
                case "getconnectionentities":
                    return Xml(new GetConnectionEntitiesResult(store.GetConnectionEntities()));
                case "searchconnectionentities":
                    var search = await Body<SearchConnectionEntitiesRequest>(context);
                    return Xml(new SearchConnectionEntitiesResult { ResultRows = store.SearchConnectionEntities(org, search.EntityNames, search.SearchText) });
                case "resolveallactivitylinksforcontact":
                    var resolve = await Body<ResolveAllActivityLinksForContactRequest>(context);
                    store.ResolveAllActivityLinksForContact(org, resolve.ContactId, resolve.EmailAddress);
                    return Results.Ok();
                case "getpicklistvalues":
                    return Xml(store.GetPicklistValues(query["picklistName"].ToString()));
                case "trackemail":
                    return Xml(store.TrackEmail(org, await Body<RawEmail>(context)));
                default:
                    return Results.NotFound($"The stand-in does not serve '{method}'");
            }
        }
        catch (Exception ex) when (ex is InvalidOperationException or NotSupportedException)
        {
            return Results.BadRequest(ex.Message);
        }
    }

    private static async Task<T> Body<T>(HttpContext context)
    {
        using var reader = new StreamReader(context.Request.Body, Encoding.UTF8);
        return SerializationHelper.DeserializeDataContract<T>(await reader.ReadToEndAsync());
    }

    private static IResult Xml<T>(T value) => Results.Text(SerializationHelper.SerializeDataContract(value), "application/xml", Encoding.UTF8);

    /// <summary>The user named by an unsigned JWT Bearer token.</summary>
    private static string? ReadLogin(string authorization)
    {
        const string bearer = "Bearer ";
        var parts = authorization.StartsWith(bearer, StringComparison.OrdinalIgnoreCase) ? authorization[bearer.Length..].Trim().Split('.') : Array.Empty<string>();
        if (parts.Length < 2)
        {
            return null;
        }
        try
        {
            var payload = parts[1].Replace('-', '+').Replace('_', '/');
            var claims = JsonDocument.Parse(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='))).RootElement;
            foreach (var claim in new[] { "preferred_username", "upn", "email" })
            {
                if (claims.TryGetProperty(claim, out var login))
                {
                    return login.GetString();
                }
            }
        }
        catch (Exception ex) when (ex is FormatException or JsonException)
        {
        }
        return null;
    }
}
