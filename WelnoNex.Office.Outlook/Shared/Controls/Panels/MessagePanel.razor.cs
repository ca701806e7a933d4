/*
 * Renders a div holding an optional label span and the child content. The outer div takes its
 * classes from ExtraClasses and its inline style from ExtraStyles. The Error, Success, Info and
 * Warning flags only change the label's classes, and Error alone also supplies a default label
 * text.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System.Linq;

namespace WelnoNex.Office.Outlook
{
	public class MessagePanel : ComponentBase
	{
		private decimal _opacity { get; set; } = 1.0M;

		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);
		}

		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
			// A null ExtraClasses gives an empty class attribute; a list of "a" and "b" gives "a
			// b".
			string elementClass = ExtraClasses is not null ? string.Join(" ", ExtraClasses) : "";
			var labelClassesDictionary = new Dictionary<string, bool> {
				{ "control-panel-label", true},
				{ "control-panel-label-error", Error},
				{ "control-panel-label-success", Success},
				{ "control-panel-label-info", Info},
				{ "control-panel-label-warning", Warning},
			};
            // Only true flags contribute: with Error and Info set, the span gets
            // control-panel-label plus the error and info classes; with no flag set, it gets just
            // control-panel-label.
            var labelClasses = string.Join(" ", labelClassesDictionary.Where(x => x.Value).Select(x => x.Key));
            __builder.OpenElement(9, "div");
            __builder.AddAttribute(10, "class", elementClass);
            __builder.AddAttribute(11, "style", ExtraStyles);
            __builder.AddAttribute(12, "b-abyl5j713et");
			// A Label with visible text takes precedence; without one, a span reading "Error"
			// appears only when Error is set, and otherwise no label is rendered.
			if (!string.IsNullOrWhiteSpace(Label))
            {
                __builder.OpenElement(13, "span");
                __builder.AddAttribute(14, "class", labelClasses);
                __builder.AddAttribute(15, "b-abyl5j713et");
                __builder.AddContent(16, Label);
                __builder.CloseElement();
			}
			else if (Error)
			{
                __builder.OpenElement(17, "span");
                __builder.AddAttribute(18, "class", labelClasses);
                __builder.AddAttribute(19, "b-abyl5j713et");
                __builder.AddContent(20, "Error");
                __builder.CloseElement();
			}

            __builder.OpenElement(21, "div");
            __builder.AddAttribute(22, "class", "content");
            __builder.AddAttribute(23, "b-abyl5j713et");
            __builder.AddContent(24, ChildContent);
            __builder.CloseElement();
            __builder.CloseElement();
		}

		[Parameter]
		public string ExtraStyles { get; set; }

		[Parameter]
		public List<string> ExtraClasses { get; set; } = new List<string>();

		[Parameter]
		public string Label { get; set; }

        [Parameter]
        public bool Error { get; set; }

        [Parameter]
        public bool Warning { get; set; }

        [Parameter]
        public bool Info { get; set; }

        [Parameter]
        public bool Success { get; set; }
        
		[Parameter]
		public bool Fixed { get; set; }
        
		[Parameter]
		public RenderFragment ChildContent { get; set; }
	}
}
