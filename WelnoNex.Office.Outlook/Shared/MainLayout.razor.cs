/*
 * Layout that recovers its error boundary each time parameters are set, clearing a previously
 * caught error.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Net.Http;

namespace WelnoNex.Office.Outlook.Shared;

public partial class MainLayout : LayoutComponentBase
{
	private ErrorBoundary error;

	protected override void OnParametersSet()
	{
		error?.Recover();
		base.OnParametersSet();
	}
}
