/*
 * Blazor page at /connection/new that links the current mailbox message to an item the user picks.
 * The user chooses an entity type, types search text to load matching items, then creates the
 * connection. The injected state manager loads the entity list and raises start and completion
 * events, which drive the initial loading flag. After the create call the page notifies mailbox
 * item listeners, then goes to the query's return URL if it resolves under the app's base URI, or
 * calls history.back otherwise. Dispose removes the event handlers added in OnInitialized.
 */
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Office.Common;
using WelnoNex.Office.Outlook.Model;
using WelnoNex.Office.Outlook.Model.State;
using WelnoNex.Office.Outlook.Model.ViewModels;
using WelnoNex.Office.Outlook.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using System.Web;

namespace WelnoNex.Office.Outlook.Pages
{
    [Route("/connection/new")]
    public partial class AddConnection : ComponentBase, IDisposable
    {
        /// <summary>
        /// Read from the returnUrl query value; when it is empty or absent, HandleCreate falls back
        /// to history.back.
        /// </summary>
        [Parameter]
        [SupplyParameterFromQuery(Name = "returnUrl")]
        public string ReturnUrl { get; set; } = "";
        [Inject]
        public ILogger<AddConnection> Logger { get; set; } = null!;
        [Inject]
        public IJSRuntime JSRuntime { get; set; } = null!;
        [Inject]
        public NavigationManager Navigation { get; set; } = null!;
        [Inject]
        public MailboxItemEventManager MailboxItemEvents { get; set; } = null!;
        [Inject]
        public IDataServiceWrapper DataService { get; set; } = null!;
        /// <summary>
        /// Supplied by an ancestor component; its FMItemId becomes the message side of the
        /// connection.
        /// </summary>
        [CascadingParameter]
        public MailboxItemViewModel Model { get; set; } = null!;
        [Inject]
        public AddConnectionStateManager ConnectionState { get; set; } = null!;

        /// <summary>
        /// LinkType is fixed at creation, MessageReference is set on first render and
        /// ConnectionItem is set in HandleCreate, so the model is complete only at create time.
        /// </summary>
        private ConnectionCreateModel ConnectionModel { get; set; } = new ConnectionCreateModel() { LinkType = ActivityLinkType.Connection };
        private static Dictionary<string, string> _nameMap = null!;
        private SearchConnectionResultRow? SelectedItem { get; set; }
        /// <summary>
        /// False both when nothing is selected and when the selected row carries Guid.Empty.
        /// </summary>
        public bool IsConnectionItemSelected => (SelectedItem?.ItemId ?? Guid.Empty) != Guid.Empty;
        /// <summary>
        /// Rebuilt from the state manager on every read; ToDictionary throws if two entities share
        /// a Name.
        /// </summary>
        private Dictionary<string, string> EntityTypes => ConnectionState.EntityList.ToDictionary(x => x.Name, x => x.DisplayName);
        private bool _disposedValue;
        private bool IsLoadingInitial { get; set; } = false;
        private bool IsLoadingSearch { get; set; } = false;

        protected override void OnInitialized()
        {
            // These subscriptions are removed in Dispose, so the manager stops calling
            // StateHasChanged on this page once it is gone.
            ConnectionState.OnWorkStarted += State_HandleWorkStarted;
            ConnectionState.OnWorkCompleted += State_HandleWorkCompleted;
            base.OnInitialized();
        }

        private void State_HandleWorkStarted(object? sender, EventArgs e)
        {
            IsLoadingInitial = true;
            StateHasChanged();
        }

        private void State_HandleWorkCompleted(object? sender, EventArgs e)
        {
            IsLoadingInitial = false;
            StateHasChanged();
        }

        /// <summary>
        /// Runs after the first render, so the page shows once before entities load; ContinueWith
        /// re-renders whether the load succeeds or faults.
        /// </summary>
        protected override async void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                // With no item id, MessageReference keeps its default value.
                if (Model.FMItemId is not null)
                {
                    ConnectionModel.MessageReference = new ItemReference("base_email", (Guid)Model.FMItemId);
                }

                await ConnectionState.GetEntitiesAsync().ContinueWith((_) => StateHasChanged());
            }
        }

        public async void HandleCreate()
        {
            if (SelectedItem == null)
            {
                Logger?.LogError("Attempted to create connection with no target");
                return;
            }
            ConnectionModel.ConnectionItem = new ItemReference(SelectedItem.EntityName, SelectedItem.ItemId);
            await DataService.CreateConnectionAsync(ConnectionModel);

            // Sent only after the create call finishes, so listeners that reload see the new
            // connection.
            MailboxItemEvents.NotifyItemDidChange();

            if (!string.IsNullOrWhiteSpace(ReturnUrl) && TryGetLocalUrl(ReturnUrl, out var returnTarget))
            {
                Navigation.NavigateTo(returnTarget, forceLoad: false, replace: false);
            }
            else
            {
                Log.Warning("No local return URL after creating connection; using history.back() instead");
                await JSRuntime.InvokeVoidAsync("history.back");
            }
        }

        public async Task HandleCancel()
        {
            await JSRuntime.InvokeVoidAsync("history.back");
        }

        private bool TryGetLocalUrl(string url, out string target)
        {
            target = "";
            var baseUri = Navigation.BaseUri;
            if (!Uri.TryCreate(new Uri(baseUri), url, out var resolved))
            {
                return false;
            }
            if (!resolved.AbsoluteUri.StartsWith(baseUri, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            target = resolved.AbsoluteUri;
            return true;
        }

        public string SelectedConnectionType { get; set; } = "";
        private void HandleConnectionTypeSelected(string selection)
        {
            SelectedConnectionType = selection;
            // Clearing here keeps a target or results from the previous type from being submitted
            // or shown.
            ConnectionModel.ConnectionItem = new ItemReference(); // Clear value when target type changes
            ConnectionItemPickerOptions = new List<SearchConnectionResultRow>();
            StateHasChanged();
        }
        private List<SearchConnectionResultRow> ConnectionItemPickerOptions { get; set; } = new();

        /// <summary>
        /// Whitespace-only text clears the options. Cancellation is checked before and after the
        /// awaited query, so a superseded request returns without replacing newer results. A null
        /// result becomes an empty list, and rows are sorted by FormattedDisplayText.
        /// </summary>
        private async Task HandleSearchTextChanged(ISearchRequest request)
        {
            IsLoadingSearch = true;
            StateHasChanged();
            var searchText = request?.SearchText;
            if (string.IsNullOrWhiteSpace(searchText))
            {
                ConnectionItemPickerOptions = new();
                IsLoadingSearch = false;
                StateHasChanged();
                return;
            }
            if (request.IsCancellationRequested)
            {
                return;
            }

            var searchResult = await DataService.FindConnectionTargets(SelectedConnectionType, searchText, Logger);
            if (request.IsCancellationRequested)
            {
                return;
            }
            var filteredResult = searchResult?.OrderBy(x => x.FormattedDisplayText).ToList() ?? new();
            ConnectionItemPickerOptions = filteredResult;
            IsLoadingSearch = false;
            StateHasChanged();
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls no-ops, so handlers are removed only once.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    ConnectionState.OnWorkStarted -= State_HandleWorkStarted;
                    ConnectionState.OnWorkCompleted -= State_HandleWorkCompleted;
                }
                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
