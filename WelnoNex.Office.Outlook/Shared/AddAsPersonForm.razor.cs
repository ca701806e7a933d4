/*
 * Form component parameters: a visibility flag and a cancel callback that receives mouse event
 * data.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace WelnoNex.Office.Outlook.Shared;
public partial class AddAsPersonForm : ComponentBase
{
	[Parameter]
	public bool Show { get; set; }

	[Parameter]
	public EventCallback<MouseEventArgs> OnCancelCallback { get; set; }
}
