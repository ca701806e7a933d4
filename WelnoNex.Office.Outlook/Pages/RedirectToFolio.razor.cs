/*
 * Page at /redirectToFolio that builds its markup in code and offers three links: open the record
 * in the desktop application, go to the application's store page, or open the record in the
 * browser. On first render it imports a JavaScript module and builds both record URLs from the
 * query string values; each button then asks the module to navigate. The module reference is
 * released on disposal.
 */
using WelnoNex.Office.Outlook.Shared;
using WelnoNex.Office.Outlook.Shared.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;

namespace WelnoNex.Office.Outlook.Pages
{
    [Layout(typeof(MainLayout))]
    [Route("/redirectToFolio")]
    public class RedirectToFolio : ComponentBase, IAsyncDisposable
    {
        private IJSObjectReference? _JSModule;
        private string? _fmAppUrl;
        private string? _fmWebUrl;

        [Inject]
        public IJSRuntime? JSRuntime { get; set; }
        [Inject]
        private NavigationManager? NavManager { get; set; }
        [Inject]
        private IConfiguration? Configuration { get; set; }

        [Parameter, SupplyParameterFromQuery(Name = "OrganisationName")]
        public string? OrganisationName { get; set; }

        [Parameter, SupplyParameterFromQuery(Name = "Type")]
        public string? FMEntityType { get; set; }

        [Parameter, SupplyParameterFromQuery(Name = "TypeDisplayName")]
        public string? FMEntityTypeDisplayName { get; set; }

        [Parameter, SupplyParameterFromQuery(Name = "Guid")]
        public string? Guid { get; set; }
        /// <summary>
        /// Store page for the desktop application, passed to the script without a mode tag.
        /// </summary>
        private string _fmDesktopAppInMicrosoftStoreUrl = "https://apps.microsoft.com/store/detail/9P32KDXDWZD6";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "h1");
            builder.AddContent(1, "Opening ");
            // The entity type display name from the query string, lowercased, completes the
            // heading.
            builder.AddContent(2, FMEntityTypeDisplayName!.ToLowerInvariant());
            builder.AddContent(3, " in WelnoNex");
            builder.CloseElement();

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "id", "redirectNotice");

            builder.OpenElement(6, "p");
            // Each link button uses four sequence numbers, here 7 to 10, so the next content takes
            // 11; sequence numbers have to stay fixed across renders so the renderer can diff
            // them.
            AddLinkButton(builder, 7, OpenInDesktopApp, "Open in WelnoNex desktop application");
            builder.AddContent(11, ".");
            builder.CloseElement();

            builder.OpenElement(12, "p");
            builder.AddContent(13, "If you don't have the application installed, you can ");
            AddLinkButton(builder, 14, FindInWindowsStore, "find it in the Windows Store");
            builder.AddContent(18, ".");
            builder.CloseElement();

            builder.AddMarkupContent(19, "<br>");

            builder.OpenElement(20, "p");
            builder.AddContent(21, "Alternatively, you can ");
            AddLinkButton(builder, 22, RedirectToWebCRM, "view the contact record in your browser");
            builder.AddContent(26, " instead.");
            builder.CloseElement();

            builder.CloseElement();
        }

        /// <summary>
        /// Renders an FMButton with its Text parameter set to true, the click handler wrapped in an
        /// EventCallback bound to this component, and the label as child content, using sequence
        /// through sequence + 3.
        /// </summary>
        private void AddLinkButton(RenderTreeBuilder builder, int sequence, Func<Task> onClick, string text)
        {
            builder.OpenComponent<FMButton>(sequence);
            builder.AddAttribute(sequence + 1, "Text", true);
            builder.AddAttribute(sequence + 2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            builder.AddAttribute(sequence + 3, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
            builder.CloseComponent();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Runs only on the first render: the module and both URLs are set once here and
                // are reused by every click handler.
                _JSModule = await JSRuntime.InvokeAsync<IJSObjectReference>("import",
                    new object[] { "./Pages/RedirectToFolio.razor.js" });
                _fmAppUrl = Services.LinkCreator.CreateDesktopCrmLink(OrganisationName, FMEntityType, Guid);
                // A missing Api:BaseUrl setting leaves an empty base for the web link.
                _fmWebUrl = Services.LinkCreator.CreateWebCrmLink(
                    Configuration.GetValue<string>("Api:BaseUrl") ?? string.Empty, OrganisationName, FMEntityType, Guid);
            }
        }

        public async ValueTask DisposeAsync()
        {
            // Null when the import never finished, in which case there is nothing to release.
            if (_JSModule is not null)
            {
                await _JSModule.DisposeAsync();
            }
        }

        protected async Task OpenInDesktopApp()
        {
            // Passes the desktop link, tagged "desktop", to the module's redirectToUrl function.
            await _JSModule.InvokeAsync<string>("redirectToUrl", _fmAppUrl, "desktop");
        }

        protected async Task FindInWindowsStore()
        {
            await _JSModule.InvokeAsync<string>("redirectToUrl", _fmDesktopAppInMicrosoftStoreUrl);
        }

        protected async Task RedirectToWebCRM()
        {
            // Makes the same call with the web link, tagged "browser".
            await _JSModule.InvokeAsync<string>("redirectToUrl", _fmWebUrl, "browser");
        }
    }
}
