/*
 * Prefills a new-person form from a route email address and the open mailbox item, then creates
 * the person and leaves the page. After the first render it copies the address into the form,
 * takes a display name from the item's sender or recipients when one carries that exact address,
 * and looks up a company by the address's domain. On create, the company picker submits first so
 * its id can go on the form; then the person is created, activity links are resolved when the item
 * has an id, listeners are notified, and the page navigates back.
 */
using WelnoNex.Core.Types.Model;
using WelnoNex.Office.Common;
using WelnoNex.Office.Outlook.Model;
using WelnoNex.Office.Outlook.Model.State;
using WelnoNex.Office.Outlook.Model.ViewModels;
using WelnoNex.Office.Outlook.Services;
using WelnoNex.Office.Outlook.Shared.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace WelnoNex.Office.Outlook.Pages
{
    [Route("/contact/{id}")]
    [Route("/contact/new/{email}")]
    public partial class AddContact : ComponentBase
    {
        [Inject]
        public IJSRuntime JSRuntime { get; set; }

        [Inject]
        public NavigationManager Navigation { get; set; }

        [Inject]
        public IDataServiceWrapper DataService { get; set; }

        [Inject]
        public MailboxItemEventManager MailboxItemEvents { get; set; }

        [Parameter]
        public string Id { get; set; }

        [Parameter]
        public string Email { get; set; }

        /// <summary>
        /// Read from the "returnUrl" query string; when it is empty, HandleCreate falls back to
        /// browser history.
        /// </summary>
        [Parameter]
        [SupplyParameterFromQuery(Name = "returnUrl")]
        public string ReturnUrl { get; set; } = "";

        /// <summary>
        /// Filled by OnAfterRenderAsync and sent as-is by HandleCreate.
        /// </summary>
        private ContactCreateModel ContactModel { get; set; } = new ContactCreateModel();

        [CascadingParameter]
        public MailboxItemViewModel Model { get; set; }

        public AddContact()
        {
        }

        /// <summary>
        /// Prefill runs only once, after the first render, so each change calls StateHasChanged to
        /// show up.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (!firstRender)
            {
                return;
            }

            ContactModel.Email = Email;

            if (!string.IsNullOrWhiteSpace(Id))
            {
                // Only the new-contact route is handled; a route with an id throws.
                throw new NotSupportedException("Cannot retrieve contact by id");
            }

            if (string.IsNullOrWhiteSpace(Email))
            {
                base.OnAfterRender(firstRender);
            }

            // The address match is exact and case-sensitive; a missing item makes the test false.
            if (Model.MailboxItem?.From.Address.Equals(Email) ?? false)
            {
                ContactModel.SetName(Model.MailboxItem.From.Name);

                StateHasChanged();
            }
            else if (Model.MailboxItem == null)
            {
                // With no mailbox item, the company lookup is skipped too.
                return;
            }
            else
            {
                // Try to find the given email in the mail
                var address = GetMailAddress(Model.MailboxItem.To) ??
                    GetMailAddress(Model.MailboxItem.CC) ??
                    GetMailAddress(Model.MailboxItem.BCC);

                // Recipients are searched To, then CC, then BCC, and the first match wins.
                if (address != null)
                {
                    ContactModel.SetName(address.Name);

                    StateHasChanged();
                }
            }

            var domain = Email.Contains('@') ?
                Email.Substring(Email.IndexOf('@') + 1) : Email;

            if (!string.IsNullOrWhiteSpace(domain))
            {
                // An unknown domain leaves the reference with null Id and Name.
                var company = await DataService.GetCompanyByDomain(domain);
                var value = new CompanyItemReferenceViewModel
                {
                    Id = company?.Id,
                    Name = company?.DisplayName,
                    CreateNew = false
                };
                ContactModel.Company = value;

                StateHasChanged();
            }
        }

        MailAddress GetMailAddress(List<MailAddress> input) => 
            input.FirstOrDefault(x => x.Address.Equals(Email));

        /// <summary>
        /// Must be set before HandleCreate runs, since it is called there without a check.
        /// </summary>
        public CompanyPicker refCompanyPicker;

        public async Task HandleCreate()
        {
            // Create company if we need
            var companyId = await refCompanyPicker.HandleSubmitAsync();
            // Guid.Empty from the picker means no company, so the form's company is reset to an
            // empty reference.
            if (companyId == Guid.Empty)
            {
                ContactModel.Company = new();
            }
            else
            {
                ContactModel.Company.Id = companyId;
            }
            // The returned id links activities for this email to the new person.
            var id = await DataService.CreatePersonAsync(ContactModel);

            // Resolve activities
            if (Model.FMItemId.HasValue && Model.FMItemId.Value != Guid.Empty)
            {
                await DataService.ResolveActivityLinksForContactAsync(id, ContactModel.Email);
            }

            // Raised after creation so listeners reload before the page navigates away.
            MailboxItemEvents.NotifyItemDidChange();

            if (!string.IsNullOrWhiteSpace(ReturnUrl))
            {
                // Client-side navigation that adds a history entry rather than replacing it.
                Navigation.NavigateTo(ReturnUrl, false, false);
            }
            else
            {
                // It can happen that the return URL isn't setp
                // In those cases we can't go back the usual way
                // (e.g. when the contact creation page is opened in a new tab)
                Log.Warning("No return URL after creating contact; using history.back() instead");
                await JSRuntime.InvokeVoidAsync("history.back");
            }
        }

        public async void HandleCancel()
        {
            // Leaves without saving anything.
            await JSRuntime.InvokeVoidAsync("history.back");
        }
    }
}
