/*
 * These tests drive a BlazorServiceProxy against an in-memory handler that records each request
 * with its body and returns whatever the current Answer delegate builds. Each test creates a
 * Server, gets a proxy from it and swaps Answer between calls. It then checks the recorded
 * requests (method, URL, auth header and DataContract body) and the values the proxy maps back.
 * Server is both the HttpClient's handler and the proxy's URL provider, so changing Url mid-test
 * changes the organisation the next call goes to.
 */
using System.Net;
using System.Text;
using WelnoNex.Blazor.ServiceProxy;
using WelnoNex.Blazor.ServiceProxy.Classes;
using WelnoNex.Blazor.ServiceProxy.Interfaces;
using WelnoNex.Blazor.Shared.Helpers;
using WelnoNex.Blazor.Shared.Types;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Tests.Libraries;

public class ServiceProxyTests
{
    /// <summary>A server that answers each request with what the test gives it, and keeps the requests.</summary>
    private sealed class Server : HttpMessageHandler, IBlazorServiceProxyConfigurationProvider
    {
        /// <summary>
        /// The last path segment is the organisation; test P2 reads it back through Segments[1], so
        /// "acme" shows up in the returned display name.
        /// </summary>
        public string Url { get; set; } = "https://crm.example/acme";
        /// <summary>
        /// Must be set before the first request is sent, because SendAsync invokes it without a
        /// check; tests replace it between calls to change the reply.
        /// </summary>
        public Func<HttpRequestMessage, string, HttpResponseMessage> Answer { get; set; }
        public List<(HttpRequestMessage Request, string Body)> Requests { get; } = new();

        public string GetUrl() => Url;

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The body is read before Answer runs, so both the recorded entry and the callback get
            // the text; a request without content, such as a GET, records null.
            var body = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
            Requests.Add((request, body));
            return Answer(request, body);
        }

        /// <summary>
        /// Builds a 200 UTF-8 application/xml reply from the DataContract form of value; passing
        /// null serializes null, which P2 uses as the "entity not found" answer.
        /// </summary>
        public static HttpResponseMessage Xml<T>(T value) => new(HttpStatusCode.OK) { Content = new StringContent(SerializationHelper.SerializeDataContract(value), Encoding.UTF8, "application/xml") };

        public BlazorServiceProxy Proxy()
        {
            // The handler is this Server, so every call the proxy makes lands in SendAsync instead
            // of the network.
            var http = new HttpClient(this);
            var proxy = new BlazorServiceProxy(new HttpClientXmlService(http), this);
            // This is set after the proxy is built, yet P1 expects it on the request, so the proxy
            // sends through this same client and its default headers.
            http.DefaultRequestHeaders.Authorization = new("Bearer", "token-1");
            return proxy;
        }
    }

    /// <summary>
    /// Builds an Item with the given id and adds each name/value pair to FieldValues in order.
    /// </summary>
    private static Item Item(Guid id, params (string Name, object Value)[] fields)
    {
        var item = new Item { Id = id };
        foreach (var (name, value) in fields)
        {
            item.FieldValues.Add(name, value);
        }
        return item;
    }

    // P1
    [Fact]
    public async Task A_call_goes_to_the_organisations_url_as_DataContract_XML_with_the_clients_token()
    {
        var server = new Server();
        var proxy = server.Proxy();
        var id = Guid.NewGuid();
        server.Answer = (_, _) => Server.Xml(new ItemCollection { Items = new List<Item> { Item(id, ("base_name", "Ada")) } });

        var query = new Query("base_contact");
        query.AddFilterCriteria("base_emailaddress1", FilterOperator.Equals, "ada@contoso.example");
        var items = await proxy.GetItems(query);

        // Single also asserts that GetItems made exactly one HTTP call.
        var (request, body) = server.Requests.Single();
        Assert.Equal(HttpMethod.Post, request.Method);
        Assert.Equal("https://crm.example/acme/blazorservice/getitems", request.RequestUri.AbsoluteUri);
        Assert.Equal("Bearer token-1", request.Headers.Authorization.ToString());
        // The posted body is deserialized back into a Query to prove the filter value reached the
        // server intact.
        Assert.Equal("ada@contoso.example", ((FilterCriteria)SerializationHelper.DeserializeDataContract<Query>(body).FilterGroup.Filters.Single()).Value);
        Assert.Equal("Ada", items.Items.Single().GetStringFieldValue("base_name"));

        // A 200 with no content; the proxy is expected to return null instead of throwing.
        server.Answer = (_, _) => new HttpResponseMessage(HttpStatusCode.OK);
        Assert.Null(await proxy.GetPicklistValues("base_activitycategory"));
        Assert.Equal(HttpMethod.Get, server.Requests.Last().Request.Method);
        // GetPicklistValues passes its argument as a query-string parameter on a GET, not in a
        // body.
        Assert.Equal("?picklistName=base_activitycategory", server.Requests.Last().Request.RequestUri.Query);
    }

    [Fact]
    public async Task A_failed_call_raises_an_exception()
    {
        // The error body text is expected to appear in the exception message.
        var server = new Server { Answer = (_, _) => new HttpResponseMessage(HttpStatusCode.BadRequest) { Content = new StringContent("Entity nope does not exist") } };
        var proxy = server.Proxy();

        var error = await Assert.ThrowsAsync<HttpRequestException>(() => proxy.GetItems(new Query("nope")));
        Assert.Contains("Entity nope does not exist", error.Message);
        await Assert.ThrowsAsync<HttpRequestException>(() => proxy.UpdateItemStatus("base_email", new List<Guid> { Guid.NewGuid() }, ItemStatus.Deactivated));
    }

    // P2
    [Fact]
    public async Task Entity_definitions_are_fetched_once_per_entity_and_organisation()
    {
        var server = new Server();
        // Any URL whose query contains "nope" gets a serialized null; otherwise the display name
        // ends in the organisation segment, e.g. ".../acme/blazorservice/..." gives Segments[1]
        // "acme/", trimmed to "acme".
        server.Answer = (request, _) => request.RequestUri.Query.Contains("nope")
            ? Server.Xml<EntityDefinition>(null)
            : Server.Xml(new EntityDefinition { Name = "base_contact", DisplayName = "Contact " + request.RequestUri.Segments[1].Trim('/') });
        var proxy = server.Proxy();

        Assert.Equal("Contact acme", (await proxy.GetEntityDefinition("base_contact")).DisplayName);
        Assert.Equal("Contact acme", await proxy.GetEntityDescription("base_contact"));
        // The description came from the cached definition, so only one request was made.
        Assert.Single(server.Requests);
        server.Url = "https://crm.example/globex";
        // Same entity, new organisation: the cache is keyed by organisation too, so a second
        // request is sent.
        Assert.Equal("Contact globex", await proxy.GetEntityDescription("base_contact"));
        Assert.Equal(2, server.Requests.Count);

        Assert.Null(await proxy.GetEntityDefinitionIfExists("nope"));
        Assert.Null(await proxy.GetEntityDescription("nope"));
        // A missing definition throws here, while the IfExists and description calls above return
        // null.
        await Assert.ThrowsAsync<Exception>(() => proxy.GetEntityDefinition("nope"));
        // Three lookups of "nope" added only one request (2 to 3), so a missing definition is
        // remembered as well.
        Assert.Equal(3, server.Requests.Count);
    }

    // P3
    [Fact]
    public async Task From_addresses_and_signatures_are_queried_and_mapped()
    {
        var server = new Server();
        var signature = new ItemReference("base_mailingsignature", Guid.NewGuid(), "Formal");
        var proxy = server.Proxy();

        server.Answer = (_, _) => Server.Xml(new ItemCollection { Items = new List<Item> { Item(Guid.NewGuid(), ("base_displayname", "Ada"), ("base_emailaddress", "ada@contoso.example"), ("base_signature", signature)) } });
        var address = (await proxy.GetFromAddresses()).Single();
        // The display text is the display name followed by the email address in brackets.
        Assert.Equal("Ada (ada@contoso.example)", address.GetDisplayText());
        Assert.Equal(signature, address.Signature);
        var query = SerializationHelper.DeserializeDataContract<Query>(server.Requests.Last().Body);
        Assert.Equal("base_fromaddress", query.EntityName);
        var join = query.Joins.Single();
        // The query joins to another entity with a ContainsData filter.
        Assert.Equal(FilterOperator.ContainsData, ((FilterCriteria)join.JoinFilter.Filters.Single()).Operator);

        // The first row carries an HTML type picklist; the second has no type field, to test the
        // default.
        server.Answer = (_, _) => Server.Xml(new ItemCollection
        {
            Items = new List<Item>
            {
                Item(Guid.NewGuid(), ("base_name", "Plain"), ("base_plaintext", "Regards"), ("base_type", new PicklistValue((int)MailingSignatureType.HTML))),
                Item(Guid.NewGuid(), ("base_name", "Untyped"))
            }
        });
        var signatures = await proxy.GetSignatures();
        // A row without a type maps to Simple.
        Assert.Equal(new[] { MailingSignatureType.HTML, MailingSignatureType.Simple }, signatures.Select(s => s.Type));
        Assert.Equal("Regards", signatures[0].PlainText);
        // The signature query carries a single filter whose value is false.
        Assert.Equal(false, ((FilterCriteria)SerializationHelper.DeserializeDataContract<Query>(server.Requests.Last().Body).FilterGroup.Filters.Single()).Value);
    }
}
