/*
 * Renders one connection as an icon, a clickable name, optional extra lines, an entity type label
 * and, when the parent supplies a handler, a delete button. After the first render it imports a
 * JavaScript module and keeps the reference until disposal. Clicking the name or any extra line
 * builds a desktop CRM link, a web CRM link from the configured API base URL, and a folio redirect
 * link, then passes all three to the module's redirectToWelnoNexCrm function. Delete passes Item
 * back to the parent through DeleteConnection.
 */
using WelnoNex.Office.Outlook.Model.ViewModels;
using WelnoNex.Office.Outlook.Services;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;

namespace WelnoNex.Office.Outlook.Shared.Controls;

public class ConnectionSummary : ComponentBase, IAsyncDisposable
{
    [Parameter]
    public ConnectionViewModel Item { get; set; } = default!;

    [Parameter]
    public EventCallback<ConnectionViewModel> DeleteConnection { get; set; } = default!;

    [Parameter]
    public UserViewModel? User { get; set; } = default!;

    [Inject]
    public IJSRuntime JSRuntime { get; set; } = default!;

    /// <summary>
    /// Read only for the "Api:BaseUrl" setting used in the web CRM link.
    /// </summary>
    [Inject]
    private IConfiguration _configuration { get; set; } = default!;

    /// <summary>
    /// Stays null until the import in the first OnAfterRenderAsync completes. DisposeAsync checks
    /// for that.
    /// </summary>
    public IJSObjectReference RedirectToWelnoNexCRMScript { get; set; } = default!;

    /// <summary>
    /// True only when the parent bound a handler to DeleteConnection.
    /// </summary>
    private bool IsDeleteEnabled => DeleteConnection.HasDelegate;
    /// <summary>
    /// A missing User yields an empty organisation name rather than a null.
    /// </summary>
    private string RedirectLink => LinkCreator.RedirectToFolio(User?.OrganisationName ?? "", Item.EntityName, Item.EntityDisplayName, Item.ItemId);

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // The import runs once per component instance, so later renders reuse the same module
        // reference.
        if(firstRender)
        {
            RedirectToWelnoNexCRMScript = await JSRuntime.InvokeAsync<IJSObjectReference>("import",
                "./scripts/redirectToWelnoNexCrm.js");
        }
    }

    public async ValueTask DisposeAsync()
    {
        if (RedirectToWelnoNexCRMScript is not null)
        {
            await RedirectToWelnoNexCRMScript.DisposeAsync();
        }
    }

    private async Task HandleDeleteAsync()
    {
        await DeleteConnection.InvokeAsync(Item);
    }

    public async Task RedirectToConnection()
    {
        // A missing setting becomes an empty base URL passed to CreateWebCrmLink.
        var apiBaseUrl = _configuration.GetValue<string>("Api:BaseUrl");
        var crmUrl = LinkCreator.CreateDesktopCrmLink(User?.OrganisationName ?? string.Empty, Item.EntityName, Item.ItemId.ToString());
        var webCrmUrl = LinkCreator.CreateWebCrmLink(apiBaseUrl ?? string.Empty, User?.OrganisationName ?? string.Empty, Item.EntityName, Item.ItemId.ToString());

        await RedirectToWelnoNexCRMScript.InvokeVoidAsync("redirectToWelnoNexCrm", crmUrl, webCrmUrl, RedirectLink);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // Adds the lowercased entity name as a second class, so EntityName "Contact" gives
        // "connection contact".
        builder.AddAttribute(1, "class", "connection " + Item?.EntityName?.ToLower());
        builder.AddAttribute(2, "b-az43h4ji4e");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "b-az43h4ji4e");
        builder.OpenElement(5, "i");
        builder.AddAttribute(6, "class", "type");
        // Falls back from display name to entity name to a fixed label when both are null.
        builder.AddAttribute(7, "aria-describedby", Item?.EntityDisplayName ?? Item?.EntityName ?? "Unknown record type");
        builder.AddAttribute(8, "b-az43h4ji4e");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(9, "\r\n\r\n    ");
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "detail");
        builder.AddAttribute(12, "b-az43h4ji4e");
        builder.OpenComponent<FMButton>(13);
        builder.AddAttribute(14, "Text", true);
        builder.AddAttribute(15, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, RedirectToConnection));
        builder.AddAttribute(16, "ChildContent", (RenderFragment)(contentBuilder =>
        {
            contentBuilder.OpenElement(17, "span");
            contentBuilder.AddAttribute(18, "class", "name");
            contentBuilder.AddAttribute(19, "b-az43h4ji4e");
            contentBuilder.AddContent(20, Item?.DisplayText);
            contentBuilder.CloseElement();
        }));
        builder.CloseComponent();

        // Each non-blank extra line gets its own button with the same redirect as the name. Null,
        // empty or whitespace entries are skipped.
        foreach (var additionalText in Item?.AdditionalDisplayText ?? Enumerable.Empty<string>())
        {
            if (!string.IsNullOrWhiteSpace(additionalText))
            {
                builder.OpenComponent<FMButton>(21);
                builder.AddAttribute(22, "Text", true);
                builder.AddAttribute(23, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, RedirectToConnection));
                builder.AddAttribute(24, "ChildContent", (RenderFragment)(contentBuilder =>
                {
                    contentBuilder.OpenElement(25, "span");
                    contentBuilder.AddAttribute(26, "class", "additional");
                    contentBuilder.AddAttribute(27, "b-az43h4ji4e");
                    contentBuilder.AddContent(28, additionalText);
                    contentBuilder.CloseElement();
                }));
                builder.CloseComponent();
            }
        }

        builder.OpenElement(29, "span");
        builder.AddAttribute(30, "class", "type");
        builder.AddAttribute(31, "b-az43h4ji4e");
        builder.AddContent(32, Item?.EntityDisplayName);
        builder.CloseElement();
        builder.CloseElement();

        if (IsDeleteEnabled)
        {
            builder.OpenComponent<FMButton>(33);
            builder.AddAttribute(34, "Text", true);
            builder.AddAttribute(35, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleDeleteAsync));
            builder.AddAttribute(36, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.AddMarkupContent(37, "<i class=\"bi bi-x-circle\" b-az43h4ji4e></i>");
            }));
            builder.CloseComponent();
        }

        builder.CloseElement();
    }

}
