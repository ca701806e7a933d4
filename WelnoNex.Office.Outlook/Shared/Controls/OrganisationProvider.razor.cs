/*
 * Decides which organisation the add-in works against before it renders its child content. On
 * first render it does two things at once: it reads the saved choice from a JavaScript store
 * module, and it builds the list of organisations in which the current user exists. Until a choice
 * is stored, the user sees a spinner, a picker with a Select button, or a message when no
 * organisation qualifies. Once a choice is stored, the children render inside a CascadingValue of
 * it, with a switcher shown when more than one organisation is available. Choices are saved
 * through the same module and mirrored into the injected OrganisationStateContainer.
 */
using WelnoNex.Office.Outlook.Model;
using WelnoNex.Office.Outlook.Model.State;
using WelnoNex.Office.Outlook.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace WelnoNex.Office.Outlook.Shared.Controls;

public class OrganisationProvider : ComponentBase
{
	[Inject]
	public IJSRuntime JSRuntime { get; set; }

	[Inject]
	public ExplicitDataServiceFactory DataServiceFactory { get; set; }

	[Inject]
	public OrganisationStateContainer OrganisationState { get; set; }

	[Parameter]
	public RenderFragment ChildContent { get; set; }

	/// <summary>
	/// Key under which the store script saves and loads the chosen organisation.
	/// </summary>
	internal const string OrganisationRoamingSettingsKey = "fm_org";

	private IJSObjectReference OutlookStoreScript { get; set; }

	private string _storedOrganisation;

	private string Organisation { get; set; }
	/// <summary>
	/// The setter mirrors only non-null values into the shared state container, so a load that
	/// finds nothing leaves the container's value as it was.
	/// </summary>
	private string StoredOrganisation
	{
		get => _storedOrganisation;
		set
		{
			_storedOrganisation = value;
			if (value != null)
			{
				Console.WriteLine($"Setting stored organisation to {value}");
				OrganisationState.StoredOrganisation = value;
			}
		}
	}
	private List<string> Organisations { get; set; } = new List<string>();
	private bool IsLoaded { get; set; }

	/// <summary>
	/// IsLoaded is set only after both loads finish; that is what moves the render from the spinner
	/// to the picker, the message or the content.
	/// </summary>
	protected override async Task OnAfterRenderAsync(bool firstRender)
	{
		Console.WriteLine($"Rendering org prov: firstRender? {firstRender}");
		if (firstRender)
		{
			await LoadAsync();
			IsLoaded = true;

			StateHasChanged();
		}

		await base.OnAfterRenderAsync(firstRender);
	}

	private async Task LoadAsync()
	{
		// Both loads run concurrently; only LoadOrganisationAsync touches the script module, so
		// the two cannot both import it.
		var tasks = new List<Task> {
			LoadOrganisationAsync(),
			GetOrgList()
		};
		await Task.WhenAll(tasks);
	}

	private async Task<IJSObjectReference> InitialiseScriptsAsync() => await JSRuntime.InvokeAsync<IJSObjectReference>("import", "/scripts/outlook.store.js");

	/// <summary>
	/// Runs after the switcher has set Organisation. It saves the choice and writes the state
	/// container directly, which changes the CascadingValue key; _storedOrganisation keeps its
	/// earlier non-empty value, so the content branch stays selected.
	/// </summary>
	private async void HandleOrganisationChanged()
	{
		if (Organisation is null)
		{
			return;
		}

		await StoreOrganisationAsync(Organisation);
		OrganisationState.StoredOrganisation = Organisation;
		StateHasChanged();
	}

	private async Task LoadOrganisationAsync()
	{
		if (OutlookStoreScript is null)
		{
			OutlookStoreScript = await InitialiseScriptsAsync();
		}

		var org = await OutlookStoreScript.InvokeAsync<string>("load", OrganisationRoamingSettingsKey);
		Organisation = org;
		StoredOrganisation = org;
	}

	private async Task StoreOrganisationAsync(string organisation)
	{
		if (OutlookStoreScript is null)
		{
			OutlookStoreScript = await InitialiseScriptsAsync();
		}

		await OutlookStoreScript.InvokeVoidAsync("store", OrganisationRoamingSettingsKey, organisation);
	}

	private async Task GetOrgList()
	{
		// The service created without an organisation supplies the candidates, and each candidate
		// is probed with its own service. For candidates A, B and C, where B throws an
		// ApiException and C returns no user, only A is kept; the list is replaced whole after the
		// loop.
		var orgs = await DataServiceFactory.Create(null).GetUserOrganisationsAsync();

		var userOrgs = new List<string>();
		foreach (var org in orgs)
		{
			var explicitDataService = DataServiceFactory.Create(org);

			try
			{
				var user = await explicitDataService.GetCurrentUserAsync();
				if (user is not null)
				{
					userOrgs.Add(org);
				}
			}
			catch (ApiException)
			{ }
		}

		Organisations = userOrgs;
	}

	/// <summary>
	/// Blank picks are ignored; otherwise the choice is saved and StoredOrganisation is set, which
	/// also updates the state container and sends the next render to the content branch.
	/// </summary>
	private async Task HandleContinue()
	{
		if (string.IsNullOrWhiteSpace(Organisation))
		{
			return;
		}

		await StoreOrganisationAsync(Organisation);
		StoredOrganisation = Organisation;
		StateHasChanged();
	}

	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		// On the first render nothing has loaded yet: StoredOrganisation is blank and
		// Organisations is empty, so the spinner branch is taken.
		if (string.IsNullOrWhiteSpace(StoredOrganisation) && Organisations.Any())
		{
			__builder.OpenComponent<FMLabel>(0);
			__builder.AddAttribute(1, "Text", "Select system");
			__builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
			{
				__builder2.OpenComponent<OrganisationPicker>(3);
				__builder2.AddAttribute(4, "Organisations", Organisations);
				__builder2.AddAttribute(5, "Organisation", Organisation);
				__builder2.AddAttribute(6, "OrganisationChanged", EventCallback.Factory.Create<string>(this, new Action<string>(__value => Organisation = __value)));
				__builder2.CloseComponent();
			}));
			__builder.CloseComponent();

			if (Organisations?.Count > 0)
			{
				__builder.OpenElement(7, "div");
				__builder.AddAttribute(8, "class", "button-list");
				__builder.OpenComponent<FMButton>(9);
				__builder.AddAttribute(10, "Primary", true);
				__builder.AddAttribute(11, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleContinue));
				__builder.AddAttribute(12, "ChildContent", (RenderFragment)((__builder2) =>
				{
					__builder2.AddMarkupContent(13, "\r\n\t\t\t\tSelect\r\n\t\t\t");
				}));
				__builder.CloseComponent();
				__builder.CloseElement();
			}
		}
		else if (string.IsNullOrWhiteSpace(StoredOrganisation) && !IsLoaded)
		{
			__builder.OpenComponent<Spinner>(14);
			__builder.AddAttribute(15, "Size", SpinnerSize.Medium);
			__builder.CloseComponent();
		}
		else if (string.IsNullOrWhiteSpace(StoredOrganisation))
		{
			__builder.AddMarkupContent(31, "<div>No WelnoNex system is available to you</div>");
		}
		else
		{
			if (Organisations != null && Organisations.Count > 1)
			{
				__builder.OpenComponent<WelnoNexPicker<string>>(16);
				__builder.AddAttribute(17, "CssClass", "organisation");
				__builder.AddAttribute(18, "Options", (IEnumerable<string>)Organisations);
				__builder.AddAttribute(19, "Value", Organisation);
				__builder.AddAttribute(20, "ValueChanged", EventCallback.Factory.Create<string>(this, new Action<string>(__value => { Organisation = __value; HandleOrganisationChanged(); })));
				__builder.AddAttribute(21, "ItemTemplate", (RenderFragment<string>)((item) => (__builder2) =>
				{
					__builder2.AddContent(22, item);
				}));
				__builder.AddAttribute(23, "SelectedItemTemplate", (RenderFragment<string>)((item) => (__builder2) =>
				{
					__builder2.OpenElement(24, "span");
					__builder2.AddContent(25, "Connected to ");
					__builder2.OpenElement(26, "strong");
					__builder2.AddContent(27, item);
					__builder2.CloseElement();
					__builder2.CloseElement();
				}));
				__builder.CloseComponent();
			}

			// keyed by the organisation: after a switch the providers below start again, as at start
			__builder.OpenComponent<CascadingValue<string>>(28);
			__builder.SetKey(OrganisationState.StoredOrganisation);
			__builder.AddAttribute(29, "Value", OrganisationState.StoredOrganisation);
			__builder.AddAttribute(30, "ChildContent", ChildContent);
			__builder.CloseComponent();
		}
	}
}
