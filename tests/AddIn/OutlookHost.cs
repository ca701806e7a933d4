/*
 * Stands in for Outlook in the add-in tests by registering bUnit JSInterop handlers for each
 * script module the add-in imports, all backed by in-memory state on this object. The state covers
 * roaming settings, the current message, a map from message id to the id written as an EWS
 * extended property, and the set of categorised messages. Handlers read that state when each call
 * arrives, so a test can change Message or the map between calls and later answers follow. Loose
 * mode lets calls with no handler complete with default results instead of failing.
 */
using System.Text;
using System.Text.Json;
using Bunit;
using WelnoNex.Office.Outlook.Model;

namespace WelnoNex.Tests.AddIn;

/// <summary>Outlook's part for the add-in's tests: answers the add-in's JavaScript modules through bUnit's JSInterop.</summary>
public sealed class OutlookHost
{
    /// <summary>
    /// Maps an Outlook message id to the id string stored in its extended property; a missing key
    /// means the item carries no property.
    /// </summary>
    private readonly Dictionary<string, string> _crmIds = new();
    /// <summary>
    /// Raised on every setEwsProperties call, so the ChangeKey in EwsItem moves from CK1 to CK2 and
    /// so on after each write.
    /// </summary>
    private int _changeKey = 1;

    public OutlookHost(BunitJSInterop js, string login)
    {
        Js = js;
        js.Mode = JSRuntimeMode.Loose;
        Module("./scripts/auth.js").AddInvocationHandler(new Answer<string>("getAuthToken", _ => Token(login)));
        var store = Module("/scripts/outlook.store.js");
        // GetValueOrDefault answers null for a key never stored.
        store.AddInvocationHandler(new Answer<string>("load", i => Roaming.GetValueOrDefault((string)i.Arguments[0])));
        // The matcher also acts as the handler: it writes the value into Roaming and returns true,
        // so every store call matches.
        store.SetupVoid("store", i => { Roaming[(string)i.Arguments[0]] = (string)i.Arguments[1]; return true; }).SetVoidResult();
        Module("/Shared/Controls/MessageProvider.razor.js").AddInvocationHandler(new Answer<MailMessage>("getMailboxItem", _ => Message));
        var ews = Ews = Module("/scripts/ews.js");
        ews.AddInvocationHandler(new Answer<string>("getEwsProperties", _ => EwsItem()));
        ews.AddInvocationHandler(new Answer<string>("setEwsProperties", i =>
        {
            // The third argument picks set or clear: true stores the first argument for the
            // current message, false drops any entry.
            if ((bool)i.Arguments[2]) { _crmIds[Message.Id] = (string)i.Arguments[0]; } else { _crmIds.Remove(Message.Id); }
            _changeKey++;
            return EwsItem();
        }));
        var categories = Module("./scripts/outlook.categories.js");
        // Add and Remove run first, and their result is ORed with true, so the matcher matches
        // whether or not the set changed.
        categories.SetupVoid("setCategoryAsync", _ => Categories.Add(Message.Id) || true).SetVoidResult();
        categories.SetupVoid("unsetCategoryAsync", _ => Categories.Remove(Message.Id) || true).SetVoidResult();
    }

    public BunitJSInterop Js { get; }

    /// <summary>The EWS module as the add-in imported it.</summary>
    public BunitJSModuleInterop Ews { get; }

    public Dictionary<string, string> Roaming { get; } = new();

    public MailMessage Message { get; set; }

    /// <summary>The messages that carry the WelnoNex category.</summary>
    public HashSet<string> Categories { get; } = new();

    /// <summary>
    /// Null for a message that was never given an id.
    /// </summary>
    public string CrmId(string messageId) => _crmIds.GetValueOrDefault(messageId);

    /// <summary>
    /// The "B" format wraps the Guid in braces, the same form TrackTests compare against.
    /// </summary>
    public void SetCrmId(string messageId, Guid id) => _crmIds[messageId] = id.ToString("B");

    public BunitJSModuleInterop Module(string path) => Js.SetupModule(path);

    public string EwsItem()
    {
        // The extended property element is added only when the current message has an entry;
        // otherwise the response holds just the ItemId.
        var property = _crmIds.TryGetValue(Message.Id, out var crmId)
            ? $"<t:ExtendedProperty><t:ExtendedFieldURI PropertyName=\"crmid\" /><t:Value>{crmId}</t:Value></t:ExtendedProperty>"
            : "";
        return "<m:GetItemResponse xmlns:m=\"urn:m\" xmlns:t=\"urn:t\"><t:Message>" +
               $"<t:ItemId Id=\"{Message.Id}\" ChangeKey=\"CK{_changeKey}\" />{property}</t:Message></m:GetItemResponse>";
    }

    public static string Token(string login)
    {
        // Base64url encoding as JWT uses it: padding trimmed, '+' and '/' replaced.
        static string Encode(object value) => Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonSerializer.Serialize(value))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        // Unsigned token: header with alg none, payload with the login and an expiry one hour
        // ahead, then an empty signature after the last dot.
        return Encode(new { alg = "none", typ = "JWT" }) + "." + Encode(new { preferred_username = login, exp = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds() }) + ".";
    }

    private sealed class Answer<T> : JSRuntimeInvocationHandlerBase<T>
    {
        private readonly Func<JSRuntimeInvocation, T> _answer;

        /// <summary>
        /// Matches purely on the invocation identifier; false passes the base constructor's
        /// catch-all flag as off.
        /// </summary>
        public Answer(string identifier, Func<JSRuntimeInvocation, T> answer) : base(i => i.Identifier == identifier, false)
        {
            _answer = answer;
        }

        protected override Task<T> HandleAsync(JSRuntimeInvocation invocation)
        {
            // The answer is computed at call time from current state and set before delegating, so
            // the base's task completes with it.
            SetResultBase(_answer(invocation));
            return base.HandleAsync(invocation);
        }
    }
}
