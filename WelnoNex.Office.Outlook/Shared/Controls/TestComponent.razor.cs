/*
 * Renders a heading and a Go button whose handler runs a manual check of contact lookup for the
 * open mailbox item. The handler imports the message script module, reads the item as a
 * MailMessage, and sets a fixed organisation in the shared state container. It then builds a
 * WelnoNexDataService directly with a new HttpClient and logs two things: the contact found for
 * the sender, and the details attached to each To recipient.
 */
using WelnoNex.Blazor.ServiceProxy.Interfaces;
using WelnoNex.Office.Outlook.Model;
using WelnoNex.Office.Outlook.Model.State;
using WelnoNex.Office.Outlook.Model.ViewModels;
using WelnoNex.Office.Outlook.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

namespace WelnoNex.Office.Outlook.Shared.Controls
{
	public partial class TestComponent : ComponentBase
	{
		[Inject]
		private IJSRuntime jsRuntime { get; set; }

		[Inject]
		public OrganisationStateContainer OrganisationContainer { get; set; }

		[Inject]
		public IBlazorServiceProxyConfigurationProvider ServiceConfigurationProvider { get; set; }

		[Inject]
		public IAccessTokenDataSource AccessTokenSource { get; set; }

		[Inject]
		public ILogger<WelnoNexDataService> Logger { get; set; }

		public async Task HandleClick()
		{
			// await using releases the imported module reference when the handler returns, after
			// the later awaited calls have finished.
			await using var scriptMessageProvider = await jsRuntime.InvokeAsync<IJSObjectReference>("import", "/Shared/Controls/MessageProvider.razor.js");
			Console.WriteLine($"Message Provider scripts loaded");

			var mailbox = await scriptMessageProvider.InvokeAsync<MailMessage>("getMailboxItem");
			Console.WriteLine($"Got mailbox item: {System.Text.Json.JsonSerializer.Serialize(mailbox)}");

			OrganisationContainer.StoredOrganisation = "fmdevsql";

			using var httpClient = new System.Net.Http.HttpClient();
			var service = new WelnoNexDataService(httpClient, ServiceConfigurationProvider, AccessTokenSource, Logger);

			// additionalInfo.To is the list of view models that FetchAndProcess fills with contact
			// details for the To recipients.
			var additionalInfo = new MailboxItemAdditionalInfo(mailbox);

			var contactFrom = await service.FindContactForEmailAsync(mailbox.From.Address);
			Console.WriteLine("Returned from contact fetch (from)");
			Console.WriteLine(System.Text.Json.JsonSerializer.Serialize(contactFrom));

			await FetchAndProcess(service, mailbox.To, additionalInfo.To);
			Console.WriteLine("Returned from contact fetch (to)");
			Console.WriteLine(System.Text.Json.JsonSerializer.Serialize(additionalInfo.To));
		}

		private async Task FetchAndProcess(IDataServiceWrapper service, List<MailAddress> input, List<AddressViewModel> items)
		{
			foreach (var detail in (await GetContactsAsync(service, input)))
			{
				// A recipient matches a contact when its address equals any of the contact's three
				// email addresses, ignoring case, so addresses that differ only in letter case
				// still match; only the first matching view model is updated.
				var viewModel = items.FirstOrDefault(x =>
					string.Equals(x.Core.Address, detail.EmailAddress1, StringComparison.InvariantCultureIgnoreCase)
					|| string.Equals(x.Core.Address, detail.EmailAddress2, StringComparison.InvariantCultureIgnoreCase)
					|| string.Equals(x.Core.Address, detail.EmailAddress3, StringComparison.InvariantCultureIgnoreCase));

				// Contacts with no matching recipient are skipped, and if two contacts match the
				// same recipient, the later one's Detail replaces the earlier.
				if (viewModel is null)
				{
					continue;
				}

				viewModel.Detail = detail;
			}
		}

		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			__builder.AddMarkupContent(0, "<h1>Just testing broken things</h1>\r\n");
			__builder.OpenComponent<FMButton>(1);
            __builder.AddAttribute(2, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, HandleClick));
            __builder.AddAttribute(3, "ChildContent", (RenderFragment)((__builder2) =>
            {
                __builder2.AddContent(4, "Go");
            }));
			__builder.CloseComponent();
		}
	}
}
