/*
 * Loads the mailbox item selected in Outlook through a JavaScript module and adds contact details,
 * MAPI properties, a CRM category and CRM connections to it. It then cascades the resulting
 * MailboxItemViewModel to ChildContent. After the first render the module is imported and handed a
 * DotNetObjectReference, so script can call HandleItemChanged under the name OnItemChanged; the
 * MailboxItemEventManager event reaches the same method. Each change replaces Model with an empty
 * view model, which shows a placeholder until LoadMessageAsync fills it in. Loading needs the
 * module, because the item is read through it.
 */
using WelnoNex.Core.Types.Model;
using WelnoNex.Office.Outlook.Model;
using WelnoNex.Office.Outlook.Model.State;
using WelnoNex.Office.Outlook.Model.ViewModels;
using WelnoNex.Office.Outlook.Pages;
using WelnoNex.Office.Outlook.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Office.Outlook.Shared.Controls
{
    public partial class MessageProvider : ComponentBase, IDisposable, IAsyncDisposable
    {
        [Inject] public IJSRuntime JSRuntime { get; set; }
        [Inject] public IMapiService MapiService { get; set; }
        [Inject] public IDataServiceWrapper DataService { get; set; }
        [Inject] public ExplicitDataServiceFactory Factory { get; set; }
        [Inject] public MailboxItemEventManager MailboxItemEvents { get; set; }

        [Parameter] public RenderFragment ChildContent { get; set; }

        /// <summary>
        /// Stays null until the first render imports the module, and is released in DisposeAsync.
        /// </summary>
        private IJSObjectReference? ComponentScripts { get; set; }
        private DotNetObjectReference<MessageProvider> _objRef;
        /// <summary>
        /// Starts as an empty view model, so the placeholder renders until an item is loaded;
        /// HandleItemChanged replaces the instance rather than clearing it.
        /// </summary>
        private MailboxItemViewModel? Model { get; set; } = new();
        private bool IsMessageSelected => Model?.MailboxItem is not null;

        [Inject] public ILogger<MessageProvider> Logger { get; set; }

        /// <summary>
        /// Both forward to Model, so they read and write whichever view model is current at the
        /// moment of the call.
        /// </summary>
        private MailMessage? MailboxItem { get => Model.MailboxItem; set => Model.MailboxItem = value; }
        private MailboxItemAdditionalInfo AdditionalInfo { get => Model.AdditionalInfo; set => Model.AdditionalInfo = value; }

        protected override void OnInitialized()
        {
            // Subscribed here and removed in Dispose, so the manager stops calling this component
            // once it is disposed.
            this.MailboxItemEvents.ItemChanged += HandleMailboxItemChanged;

            base.OnInitialized(); 
        }
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Created once and passed to the module's initialise so script can call back into
                // HandleItemChanged; Dispose releases it.
                _objRef = DotNetObjectReference.Create(this);

                if (ComponentScripts is null)
                    ComponentScripts = await JSRuntime.InvokeAsync<IJSObjectReference>("import", "/Shared/Controls/MessageProvider.razor.js");

                await ComponentScripts.InvokeVoidAsync("initialise", _objRef);

                // Loads only when nothing is loaded yet; failures are logged, not thrown, so the
                // component keeps whatever the load had set before the exception.
                if (Model.MailboxItem == null)
                {
                    try
                    {
                        await LoadMessageAsync();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"Exception during OnAfterRenderAsync. Message is: {ex.Message}");
                        Logger.LogError(ex, "Error trying to load message");
                    }
                }
            }

            await base.OnAfterRenderAsync(firstRender);
        }

        /// <summary>
        /// Event handlers return void, so this one is async void; nothing awaits it, so exceptions
        /// are caught and logged here instead of escaping.
        /// </summary>
        private async void HandleMailboxItemChanged(object? sender, EventArgs args)
        {
            try
            {
                await this.HandleItemChanged();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Error trying to load message");
            }
        }

        public void Dispose()
        {
            this.MailboxItemEvents.ItemChanged -= HandleMailboxItemChanged;
            _objRef?.Dispose();
        }

        public async ValueTask DisposeAsync()
        {
            Dispose();
            if (ComponentScripts is not null)
            {
                await ComponentScripts.DisposeAsync();
            }
        }

        /// <summary>
        /// The new empty Model makes IsMessageSelected false, so StateHasChanged shows the
        /// placeholder at once; the load then runs through InvokeAsync on the component's
        /// dispatcher.
        /// </summary>
        [JSInvokable("OnItemChanged")]
        public async Task HandleItemChanged()
        {
            Console.WriteLine("MessageProvider thinks item has changed!");
            this.Model = new();
            StateHasChanged();
            await InvokeAsync(async () => await LoadMessageAsync());
        }

        private void LoadMessage()
        {
            _ = Task.Run(LoadMessageAsync);
        }

        private async Task LoadMessageAsync()
        {
            // Captured so that if HandleItemChanged swaps Model while this load awaits, the
            // remaining results go into this load's own instance and not into the newer one.
            var model = this.Model;
            model.MailboxItem = await ComponentScripts.InvokeAsync<MailMessage>("getMailboxItem");
            // Renders the message as soon as it arrives, before the slower lookups below; the
            // final StateHasChanged shows their results.
            StateHasChanged();

            model.AdditionalInfo = new MailboxItemAdditionalInfo(model.MailboxItem);

            // FetchMapiProperties must run before the CRM and connection steps, because both read
            // the FMItemId it sets; an exception in any step skips the steps after it.
            await FetchContactsAsync(model);
            await FetchMapiProperties(model);
            await FetchAdditionalEmailDetailsFromCrmAsync(model);
            await FetchConnectionsAsync(model);
            StateHasChanged();
        }

        private async Task FetchContactsAsync(MailboxItemViewModel model)
        {
            var message = model.MailboxItem;
            var additionalInfo = model.AdditionalInfo;

            // The sender is looked up on its own; the recipient lists go through FetchAndProcess
            // one list at a time.
            model.AdditionalInfo.From.Detail = await this.DataService.FindContactForEmailAsync(message.From.Address);

            await FetchAndProcess(message.To, additionalInfo.To);
            await FetchAndProcess(message.CC, additionalInfo.CC);
            await FetchAndProcess(message.BCC, additionalInfo.BCC);
        }

        private async Task FetchMapiProperties(MailboxItemViewModel model)
        {
            var mapiProps = await MapiService.GetPropertiesAsync();
            // crmid goes through Guid.Parse, so a value that is not a GUID throws and ends the
            // load; a missing key leaves FMItemId null.
            model.FMItemId = mapiProps.ContainsKey("crmid") ? Guid.Parse(mapiProps["crmid"]) : null;
            model.EwsChangeKey = mapiProps.ContainsKey("ChangeKey") ? mapiProps["ChangeKey"] : null;
        }

        private async Task FetchAdditionalEmailDetailsFromCrmAsync(MailboxItemViewModel model)
        {
            try
            {
                // Runs only with a loaded item, a non-empty CRM id and AdditionalInfo present;
                // only the category is copied from the mapped email.
                if (model.MailboxItem != null && model.FMItemId.HasValue && model.FMItemId.Value != Guid.Empty && model.AdditionalInfo != null)
                {
                    var item = await DataService.GetEmailAsync(model.FMItemId.Value);
                    var email = ViewModelHelper.Map<Email>(item);
                    model.AdditionalInfo.Category = email.Category;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private async Task FetchConnectionsAsync(MailboxItemViewModel model, ILogger? logger = null)
        {
            // Cleared before the early return so a message without a CRM id shows no connections.
            model.AdditionalInfo.Connections.Clear(); //Reset

            if (!model.FMItemId.HasValue)
                return;

            var types = await this.DataService.GetConnectionTypesAsync(logger);
            // Starts as connection type Name to DisplayName; ToDictionary throws if two types
            // share a name.
            var typeLookup = types.ToDictionary(x => x.Name, x => x.DisplayName);

            var connections = (await this.DataService.GetConnections(model.FMItemId.Value))
                ?.Items ?? new List<Item>();

            // Deferred query that drops links without a referenced item; it is evaluated again
            // when the results are built.
            var activityLinks = connections
                .Select(ci => new { Id = ci.GetGuidFieldValue("base_activitylinkid"), Item = ci.GetItemReferenceFieldValue("base_item") })
                .Where(x => x.Item is not null);

            //Build a lookup of types
            foreach (var link in activityLinks)
            {
                string entity = link.Item.EntityName;
                // Names not covered by connection types take the display name of their topmost
                // parent: an entity whose definition names a parent that has no parent of its own
                // shows that parent's display name. Names that cannot be resolved stay out of the
                // lookup.
                if (!typeLookup.ContainsKey(entity) && !string.IsNullOrWhiteSpace(entity))
                {
                    var entityDef = await GetEntitysTopmostParentEntityDefinition(entity, logger);
                    if (entityDef is not null)
                        typeLookup.Add(entity, entityDef.DisplayName);
                }
            }

            // Sorted by display text; the entity display name falls back to the raw entity name
            // when the lookup has no entry.
            var results = activityLinks
                .Select(i => new ConnectionViewModel
                {
                    Id = i.Id,
                    DisplayText = i.Item.DisplayName,
                    EntityName = i.Item.EntityName,
                    EntityDisplayName = typeLookup.ContainsKey(i.Item.EntityName) ? typeLookup[i.Item.EntityName] : i.Item.EntityName,
                    ItemId = i.Item.Id,
                })
                .OrderBy(x => x.DisplayText)
                .ToList();

            model.AdditionalInfo.Connections.AddRange(results);
        }

        /// <summary>
        /// Follows ParentEntityName recursively until it reaches a definition without a parent, and
        /// returns null if any definition in the chain is missing.
        /// </summary>
        private async Task<EntityDefinition?> GetEntitysTopmostParentEntityDefinition(string entityName, ILogger? logger)
        {
            var entityDef = await this.DataService.GetEntityDefinitionAsync(entityName, logger);
            if (entityDef is null)
                return null;

            if (!string.IsNullOrWhiteSpace(entityDef.ParentEntityName))
                return await GetEntitysTopmostParentEntityDefinition(entityDef.ParentEntityName, logger);

            return entityDef;
        }

        private async Task FetchAndProcess(List<MailAddress> input, List<AddressViewModel> items)
        {
            var contacts = await GetContactsAsync(input);

            foreach (var detail in contacts)
            {
                // Each contact goes to the first address view model equal to any of its three
                // addresses, ignoring case; unmatched contacts are skipped, and a later contact
                // matching the same address overwrites Detail.
                var email = items.FirstOrDefault(x =>
                    string.Equals(x.Core.Address, detail.EmailAddress1, StringComparison.InvariantCultureIgnoreCase) ||
                    string.Equals(x.Core.Address, detail.EmailAddress2, StringComparison.InvariantCultureIgnoreCase) ||
                    string.Equals(x.Core.Address, detail.EmailAddress3, StringComparison.InvariantCultureIgnoreCase));

                if (email is not null)
                    email.Detail = detail;
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Without an item a fixed placeholder renders; otherwise descendants receive Model as
            // a cascading value, so replacing Model gives them the new instance on the next
            // render.
            if (!IsMessageSelected)
            {
                builder.AddMarkupContent(0, "<div>Please select a message or an appointment</div>");
                return;
            }

            builder.OpenComponent<CascadingValue<MailboxItemViewModel>>(1);
            builder.AddAttribute(2, "Value", this.Model);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(childBuilder => childBuilder.AddContent(4, ChildContent)));
            builder.CloseComponent();
        }
    }
}
