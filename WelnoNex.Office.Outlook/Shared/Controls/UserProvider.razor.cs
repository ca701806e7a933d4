/*
 * Shows a spinner until the current user has been fetched from the injected data service, then
 * renders its child content inside a CascadingValue that carries that user.
 */
using WelnoNex.Office.Outlook.Model;
using WelnoNex.Office.Outlook.Model.ViewModels;
using WelnoNex.Office.Outlook.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace WelnoNex.Office.Outlook.Shared.Controls
{
	public class UserProvider : ComponentBase
	{
		[Inject]
		public IDataServiceWrapper DataService { get; set; }

		[Parameter]
		public RenderFragment ChildContent { get; set; }

		public UserViewModel Model { get; set; }

		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			// The fetch runs after every render while Model is null, so a null result triggers
			// another render and another fetch; once Model is set, later renders skip the fetch.
			if (Model is null)
			{
				Model = await DataService.GetCurrentUserAsync();
				StateHasChanged();
			}

			await base.OnAfterRenderAsync(firstRender);
		}

		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			if (Model is null)
			{
				__builder.OpenComponent<Spinner>(0);
				__builder.AddAttribute(1, "Size", SpinnerSize.Medium);
				__builder.CloseComponent();
				return;
			}

			__builder.OpenComponent<CascadingValue<UserViewModel>>(2);
			__builder.AddAttribute(3, "Value", Model);
			__builder.AddAttribute(4, "ChildContent", (RenderFragment)((__builder2) =>
			{
				__builder2.AddContent(5, ChildContent);
			}));
			__builder.CloseComponent();
		}
	}
}
