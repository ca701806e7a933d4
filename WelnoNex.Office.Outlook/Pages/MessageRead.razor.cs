/*
 * Drives the read view for a mailbox item: it shows one of three tabs, lists and sets a category,
 * and adds, opens or removes the message in the backend. After the first render it loads two
 * JavaScript modules and the category list. Adding and removing follow the same order: call the
 * data service, write the MAPI properties (braced id, change key and a tracked flag), change the
 * Outlook category through the script service, then notify item-change listeners. ItemId and
 * ExistsInCRM both read the cascaded model's FMItemId, so every action depends on that shared
 * state.
 */
using WelnoNex.Office.Common;
using WelnoNex.Office.Outlook.Model;
using WelnoNex.Office.Outlook.Model.State;
using WelnoNex.Office.Outlook.Model.ViewModels;
using WelnoNex.Office.Outlook.Services;
using WelnoNex.Office.Outlook.Shared.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;

namespace WelnoNex.Office.Outlook.Pages;

[Route("/" + nameof(Views.MessageRead))]
public partial class MessageRead : ComponentBase
{
    /// <summary>
    /// Tab keys stored in _tab; each Show* property compares _tab with one key, so at most one
    /// panel shows at a time.
    /// </summary>
    private const string TabMessage = "msg";
    private const string TabAttachments = "att";
    private const string TabDetail = "det";

    [Inject]
    public IJSRuntime JSRuntime { get; set; } = default!;

    [Inject]
    public IDataServiceWrapper DataService { get; set; } = default!;

    [Inject]
    public MailboxItemEventManager MailboxItemEvents { get; set; } = default!;

    [Inject]
    public IMapiService MapiService { get; set; } = default!;

    [Inject]
    public IOutlookScriptService ScriptService { get; set; } = default!;

    [Inject]
    private IConfiguration Configuration { get; set; } = default!;

    [CascadingParameter]
    public MailboxItemViewModel Model { get; set; } = default!;

    [CascadingParameter]
    public UserViewModel User { get; set; } = default!;

    public IJSObjectReference JSModule { get; set; } = default!;

    public IJSObjectReference RedirectToWelnoNexCRMScript { get; set; } = default!;

    /// <summary>
    /// Reads and writes the cascaded model directly, so setting it changes the shared FMItemId seen
    /// by every other consumer of the model.
    /// </summary>
    public Guid? ItemId
    {
        get => Model.FMItemId;
        set => Model.FMItemId = value;
    }
    public bool CategoryListVisible { get; set; } = false;

    private string _tab = TabMessage;

    public Dictionary<int, string> AvailableCategories { get; set; } = new Dictionary<int, string>();

    private bool ShowMessage => string.Equals(_tab, TabMessage);
    private bool ShowAttachments => string.Equals(_tab, TabAttachments);
    private bool ShowDetails => string.Equals(_tab, TabDetail);

    /// <summary>
    /// Gets a value indicating whether item exists in our backend already
    /// </summary>
    public bool ExistsInCRM => (Model.FMItemId ?? Guid.Empty) != Guid.Empty;

    /// <summary>
    /// The organisation name is URL-encoded, but the id is not; a null ItemId becomes an empty Guid
    /// value in the query.
    /// </summary>
    public string MailMessageRedirectUrl => $"/RedirectToFolio?OrganisationName={System.Web.HttpUtility.UrlEncode(User?.OrganisationName)}&Type=base_email&TypeDisplayName=Email&Guid={ItemId}";

    protected async override Task OnAfterRenderAsync(bool firstRender)
    {
        // Runs only on the first render, so the modules and categories load once; StateHasChanged
        // is needed because the categories arrive after that render has finished.
        if (firstRender)
        {
            JSModule = await JSRuntime.InvokeAsync<IJSObjectReference>("import", $"./Pages/{nameof(MessageRead)}.razor.js");
            RedirectToWelnoNexCRMScript = await JSRuntime.InvokeAsync<IJSObjectReference>("import", "./scripts/redirectToWelnoNexCrm.js");
            AvailableCategories = await DataService.GetAvailableCategoriesAsync();
            StateHasChanged();
        }
    }

    public async Task AddToWelnoNex()
    {
        var item = Model.MailboxItem;
        if (item != null)
        {
            // The lookup by InternetMessageId comes first so that an already tracked message
            // reuses its id instead of being tracked again; Guid.Empty means no match.
            var emailId = await DataService.GetFmEmailIdByMessageId(item.InternetMessageId);
            if (emailId == Guid.Empty)
            {
                emailId = await DataService.TrackEmailAsync(item, User.Id, User.UserName);
            }

            // Format "B" wraps the id in braces, e.g. {00000000-0000-0000-0000-000000000000}; true
            // marks the item as tracked, and RemoveFromWelnoNex passes false.
            await MapiService.SetPropertiesAsync(emailId.ToString("B"), Model.EwsChangeKey, true);
            await ScriptService.SetCategoryAsync();

            // Listeners are notified only after the properties and category are written, so they
            // see the finished state.
            MailboxItemEvents.NotifyItemDidChange();
        }
        else
        {
            Log.Error("Message data not available when attempting to send item to WelnoNex");
        }
    }

    public async Task ViewInWelnoNex()
    {
        // Without an id there is nothing to link to, so no redirect happens.
        if (!ItemId.HasValue)
        {
            return;
        }

        // A missing Api:BaseUrl setting gives an empty base for the web link rather than an
        // exception.
        string crmUrl = Configuration.GetValue<string>("Api:BaseUrl");
        string desktopLink = LinkCreator.CreateDesktopCrmLink(User?.OrganisationName ?? string.Empty, "base_email", ItemId.Value.ToString());
        string webLink = LinkCreator.CreateWebCrmLink(crmUrl ?? string.Empty, User?.OrganisationName ?? string.Empty, "base_email", ItemId.Value.ToString());

        // The script receives the desktop link, the web link and the relative redirect URL; the
        // choice between them is made inside the script.
        await RedirectToWelnoNexCRMScript.InvokeVoidAsync("redirectToWelnoNexCrm", desktopLink, webLink, MailMessageRedirectUrl);
    }

    public async Task RemoveFromWelnoNex()
    {
        if (!Model.FMItemId.HasValue)
        {
            return;
        }

        await DataService.UntrackEmailAsync(Model.FMItemId.Value);
        await MapiService.SetPropertiesAsync(Model.FMItemId.Value.ToString("B"), Model.EwsChangeKey, false);
        await ScriptService.UnsetCategoryAsync();

        MailboxItemEvents.NotifyItemDidChange();
    }

    private void SetTab(string tab)
    {
        _tab = tab;
    }

    private async Task OnCategorySelected(int selection)
    {
        Console.WriteLine(selection);


        // The selection is always kept on the model, but it is only saved and the list closed when
        // the item has a non-empty backend id; otherwise the list stays open.
        this.Model.AdditionalInfo.Category = selection;

        if (this.Model.FMItemId != null && this.ExistsInCRM)
        {
            await DataService.SetEmailCategory(this.Model.FMItemId.Value, this.Model.AdditionalInfo.Category);
            this.CategoryListVisible = false;
            StateHasChanged();
        }
    }

    private void OnCategoriesToggled()
    {
        CategoryListVisible = !CategoryListVisible;
        StateHasChanged();
    }
}
