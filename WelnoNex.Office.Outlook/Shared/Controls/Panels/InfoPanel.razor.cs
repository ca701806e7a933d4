/*
 * Passes its child content to a MessagePanel with only Info set and no Label, so that panel
 * renders no label span, just the content.
 */
using Microsoft.AspNetCore.Components;

namespace WelnoNex.Office.Outlook.Shared.Controls
{
	public class InfoPanel : ComponentBase
	{
		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
			__builder.OpenComponent<MessagePanel>(0);
            __builder.AddAttribute(1, "Info", true);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
            {
                __builder2.AddContent(3, ChildContent);
            }));
			__builder.CloseComponent();
		}

		[Parameter]
		public RenderFragment ChildContent { get; set; }
	}
}
