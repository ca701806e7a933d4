/*
 * Shows a header with an add button and a list of connection summaries, each wired to a delete
 * handler. The list comes from the Connections parameter or, failing that, from the cascaded
 * mailbox item's connections. Adding navigates to a link built from the current URI. Removing
 * calls the data service, updates the cascaded item's list, raises the item-changed notification
 * and re-renders.
 */
using WelnoNex.Office.Outlook.Model.State;
using WelnoNex.Office.Outlook.Model.ViewModels;
using WelnoNex.Office.Outlook.Services;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using System.Web;

using static WelnoNex.Office.Outlook.Services.LinkCreator;

namespace WelnoNex.Office.Outlook.Shared.Controls;

public class ConnectionList : ComponentBase
{
    [Inject]
    public NavigationManager? Navigation { get; set; }

    [Inject]
    public IDataServiceWrapper DataService { get; set; }

    [Inject]
    public MailboxItemEventManager? MailboxItemEvents { get; set; }

    [CascadingParameter]
    public MailboxItemViewModel?
        MailboxItemModel { get; set; }

    [Parameter]
    public List<ConnectionViewModel>? Connections { get; set; } = default!;

    [Parameter]
    public UserViewModel User { get; set; } = default!;

    /// <summary>
    /// Connections takes precedence. The fallback dereferences the cascaded model, AdditionalInfo
    /// and its Connections with the null-forgiving operator, so a null in that chain throws when
    /// read.
    /// </summary>
    private List<ConnectionViewModel>? Model => Connections ?? MailboxItemModel!.AdditionalInfo!.Connections!;

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }

    public void HandleAddConnection()
    {
        // CreateConnection comes from the statically imported LinkCreator. With forceLoad and
        // replace both false, NavigateTo navigates within the app and adds a history entry.
        var crmUri = CreateConnection(Navigation!.Uri);

        Navigation.NavigateTo(crmUri, false, false);
    }

    /// <summary>
    /// A null connection does nothing and skips the re-render.
    /// </summary>
    public async void HandleRemoveConnection(ConnectionViewModel connection)
    {
        if (connection == null)
        {
            return;
        }

        try
        {
            await DataService.RemoveConnectionAsync(connection.Id);

            // Only the cascaded item's list is changed. A separately supplied Connections list is
            // affected only if it is the same list object.
            if (MailboxItemModel!.AdditionalInfo!.Connections?.Any() ?? false)
            {
                MailboxItemModel!.AdditionalInfo!.Connections!.Remove(connection);
            }

            // The notification fires only after the service call and the local removal both
            // succeed.
            MailboxItemEvents!.NotifyItemDidChange();
        }
        catch (Exception ex)
        {
            Common.Log.Error("Error when removing connection", ex);
        }

        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "connections-section-header");
        builder.AddAttribute(2, "b-qf209rc8pj");
        builder.AddMarkupContent(3, "<div class=\"section-title\" b-qf209rc8pj>Connections</div>\r\n    ");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "add-button");
        builder.AddAttribute(6, "b-qf209rc8pj");
        builder.OpenComponent<FMButton>(7);
        builder.AddAttribute(8, "Text", true);
        builder.AddAttribute(9, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleAddConnection));
        builder.AddAttribute(10, "ChildContent", (RenderFragment)(contentBuilder =>
        {
            contentBuilder.AddMarkupContent(11, "<i class=\"bi bi-plus-circle\" b-qf209rc8pj></i>");
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(12, "\r\n\r\n");
        builder.OpenElement(13, "ul");
        builder.AddAttribute(14, "class", "connection-list");
        builder.AddAttribute(15, "b-qf209rc8pj");

        foreach (var connection in Model!)
        {
            builder.OpenElement(16, "li");
            builder.AddAttribute(17, "b-qf209rc8pj");
            builder.OpenComponent<ConnectionSummary>(18);
            builder.AddAttribute(19, "Item", connection);
            builder.AddAttribute(20, "User", User);
            // Passing this callback is what makes ConnectionSummary show its delete button.
            builder.AddAttribute(21, "DeleteConnection", EventCallback.Factory.Create<ConnectionViewModel>(this, HandleRemoveConnection));
            builder.CloseComponent();
            builder.CloseElement();
        }

        builder.CloseElement();
    }
}
