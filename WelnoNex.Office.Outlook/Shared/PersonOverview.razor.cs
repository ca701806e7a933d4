/*
 * Shows one mail participant as a card, combining the mail address (Core) and an optional stored
 * contact (Detail) into a display name, job summary and initials. StartRedirectToContact starts a
 * timer, and when it elapses the contact is opened through a JavaScript redirect script given
 * desktop, web and in-app links. HandleRedirectToContactWithForcedChoice disposes that timer first
 * and redirects to the in-app link instead. Both JavaScript modules are imported on first render,
 * so the redirect handlers depend on that render having finished.
 */
using WelnoNex.Office.Outlook.Model;
using WelnoNex.Office.Outlook.Model.ViewModels;
using WelnoNex.Office.Outlook.Model.State;
using WelnoNex.Office.Outlook.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using WelnoNex.Office.Common;
using System.Timers;
using System.Linq;

namespace WelnoNex.Office.Outlook.Shared;
public partial class PersonOverview : ComponentBase
{
	/// <summary>
	/// Wait in milliseconds before the delayed contact redirect; a forced-choice redirect within
	/// this window cancels it.
	/// </summary>
	private const int _doubleClickWaitMs = 500;

	[Inject]
	public OrganisationStateContainer OrganisationState { get; set; } = default!;

	[Parameter]
	public AddressViewModel Person { get; set; } = new AddressViewModel();

	[Parameter]
	public string ImageUrl { get; set; }

	[Parameter]
	public string ProfileUrl { get; set; }

	[Inject]
	public IDataServiceWrapper DataService { get; set; } = default!;

	[Inject]
	public IJSRuntime JSRuntime { get; set; } = default!;
	public IJSObjectReference JSModule { get; set; }
	public IJSObjectReference RedirectToWelnoNexCRMScript { get; set; }
	
	[Inject]
	public NavigationManager Navigation { get; set; } = default!;

	[Inject]
	private IConfiguration _configuration { get; set; }

	private MailAddress Core => Person?.Core;
	private Contact Detail => Person?.Detail;
	private System.Timers.Timer _doubleClickTimer { get; set; }

	private string PersonDisplayName
	{
		get
		{
			var displayName = Detail?.Name?.Trim() ?? Core?.Name?.Trim() ?? "";
			if (string.IsNullOrEmpty(displayName))
			{
				displayName = Core?.Address?.Trim() ?? "";
			}

			if (!string.IsNullOrEmpty(displayName))
			{
				return displayName;
			}

			return "Unknown";
		}
	}

	private bool IsExisting => Detail != null;

	private string PersonRedirectLink => LinkCreator.RedirectToContact(OrganisationState.StoredOrganisation, Person?.Detail?.Id ?? Guid.Empty);

	private string CompanyRedirectLink => LinkCreator.RedirectToFolio(OrganisationState.StoredOrganisation, "base_company", "Company", Person?.Detail?.CompanyId ?? Guid.Empty);

	protected override async Task OnAfterRenderAsync(bool firstRender)
	{
		if (firstRender)
		{
			this.JSModule = await this.JSRuntime.InvokeAsync<IJSObjectReference>("import", "./Shared/PersonOverview.razor.js");
			this.RedirectToWelnoNexCRMScript = await this.JSRuntime.InvokeAsync<IJSObjectReference>("import", "./scripts/redirectToWelnoNexCrm.js");
		}
	}

	/// <summary>
	/// Joins with " at " only when both parts are non-blank: "Engineer" and "Acme" give "Engineer
	/// at Acme", "Engineer" alone gives "Engineer"; with neither, the address passed through
	/// Truncate(30) is used.
	/// </summary>
	internal string PersonJobSummary
	{
		get
		{
			var jobLine = Detail?.JobTitle;
			var companyLine = Detail?.CompanyName;
			var join = !string.IsNullOrWhiteSpace(jobLine) && !string.IsNullOrWhiteSpace(companyLine) ? " at " : "";

			var summary = $"{jobLine}{join}{companyLine}".Trim();

			if (summary.Length <= 0)
			{
				return Core?.Address?.Truncate(30) ?? "";
			}

			return summary;
		}
	}

	/// <summary>
	/// Disposing any pending timer first means repeated calls restart the wait instead of queuing
	/// several redirects.
	/// </summary>
	public async Task StartRedirectToContact()
	{
		this._doubleClickTimer?.Dispose();

		// Create a timer with a half-second interval.
		this._doubleClickTimer = new System.Timers.Timer(_doubleClickWaitMs);
		// Hook up the Elapsed event for the timer. 
		this._doubleClickTimer.Elapsed += HandleRedirectToContact;
		this._doubleClickTimer.Enabled = true;
	}

	/// <summary>
	/// Runs on a timer thread; async void matches the Elapsed event signature.
	/// </summary>
	public async void HandleRedirectToContact(Object sender, ElapsedEventArgs e)
	{
		// Disposing stops the timer, so the redirect runs once rather than every interval.
		this._doubleClickTimer?.Dispose();

		var baseUrl = _configuration.GetValue<string>("Api:BaseUrl");

		// external link
		var desktopLink = LinkCreator.CreateDesktopCrmLink(OrganisationState.StoredOrganisation, "base_contact", (Person?.Detail?.Id ?? Guid.Empty).ToString());
		// A missing Api:BaseUrl setting becomes an empty base for the web link.
		if (baseUrl is null) { baseUrl = string.Empty; }
		var webLink = LinkCreator.CreateWebCrmLink(baseUrl, OrganisationState.StoredOrganisation, "base_contact", (Person?.Detail?.Id ?? Guid.Empty).ToString());
		await this.RedirectToWelnoNexCRMScript.InvokeVoidAsync("redirectToWelnoNexCrm", desktopLink, webLink, this.PersonRedirectLink);
	}

	/// <summary>
	/// Same link building as the contact redirect but for the company id, and without a timer.
	/// </summary>
	public async Task HandleRedirectToCompany()
	{
		var baseUrl = _configuration.GetValue<string>("Api:BaseUrl");

		// external link
		var desktopLink = LinkCreator.CreateDesktopCrmLink(OrganisationState.StoredOrganisation, "base_company", (Person?.Detail?.CompanyId ?? Guid.Empty).ToString());
		if (baseUrl is null) { baseUrl = string.Empty; }
		var webLink = LinkCreator.CreateWebCrmLink(baseUrl, OrganisationState.StoredOrganisation, "base_company", (Person?.Detail?.CompanyId ?? Guid.Empty).ToString());
		await this.RedirectToWelnoNexCRMScript.InvokeVoidAsync("redirectToWelnoNexCrm", desktopLink, webLink, this.CompanyRedirectLink);
	}

	public async Task HandleRedirectToContactWithForcedChoice()
	{
		this._doubleClickTimer?.Dispose();
		await this.JSModule.InvokeAsync<string>("redirectToUrl", this.PersonRedirectLink);
	}

	/// <summary>
	/// Returns early without an address because the address forms the route segment; the current
	/// URI is URL-encoded into returnUrl.
	/// </summary>
	public void HandleCreateContact()
	{ 
		if (Core?.Address is null) { return; }

		var returnUrl = System.Web.HttpUtility.UrlEncode(Navigation.Uri);
		var createContactLink = $"/contact/new/{Core.Address}?returnUrl={returnUrl}";
		Navigation.NavigateTo(createContactLink);
	}

	/// <summary>
	/// Uses the mail name or address, never the contact name; an empty mail name is not null, so it
	/// yields "?".
	/// </summary>
	private string Initials
	{
		get
		{
			return GetInitials(Core?.Name ?? Core?.Address);
		}
	}

	internal static string GetInitials(string nameOrEmailAddress)
	{
		if (nameOrEmailAddress is null) { return "?"; }
		var nameFromAddress = nameOrEmailAddress.Split('@').FirstOrDefault() ?? "";

		var nameParts = nameFromAddress.Split(new[] { ' ', '.', '-' }, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
		.Select(x => x.ToUpper()[0]);
		return nameParts.Count() switch
		{
			0 => "?",
			1 => nameParts.First().ToString().ToUpper(),
			_ => $"{nameParts.First()}{nameParts.Last()}".ToUpper()
		};
	}
}
