/*
 * Navigation menu that moves to a page with a forced full reload instead of client-side routing.
 */
using WelnoNex.Office.Common;
using Microsoft.AspNetCore.Components;

namespace WelnoNex.Office.Outlook.Shared;
public partial class NavMenu
{
	[Inject]
	public NavigationManager NavigationManager { get; set; } = default!;

	private void MoveToPage(string page)
	{
		NavigationManager.NavigateTo(page, true);
	}
}
