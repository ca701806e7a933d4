/*
 * Wraps an InputCheckbox inside an FMLabel in checkbox mode, with Text beside it. The component
 * holds no state of its own: each toggle is forwarded through ValueChanged, and the box shows the
 * new state only when the parent passes Value back in.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;
using static System.Net.Mime.MediaTypeNames;

namespace WelnoNex.Office.Outlook.Shared.Controls
{
	public class FMCheckbox : ComponentBase
	{
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<FMLabel>(0);
			builder.AddAttribute(1, "Checkbox", true);
			builder.AddAttribute(2, "Text", Text);
			builder.AddAttribute(3, "ChildContent", (RenderFragment)((builder2) => {
				builder2.OpenComponent<InputCheckbox>(4);
				builder2.AddAttribute(5, "Value", Value);
				builder2.AddAttribute(6, "ValueChanged", EventCallback.Factory.Create<bool>(this, new Action<bool>(HandleValueChanged)));
				// InputCheckbox uses ValueExpression to identify the field it is bound to; here
				// the lambda points at this component's Value.
				builder2.AddAttribute(7, "ValueExpression", (Expression<Func<bool>>)(() => Value));
				builder2.CloseComponent();
			}));
			builder.CloseComponent();
		}

		[Parameter]
		public string Text { get; set; }

		[Parameter]
		public bool Value { get; set; }

		[Parameter]
		public EventCallback<bool> ValueChanged { get; set; }

		private void HandleValueChanged(bool value)
		{
			ValueChanged.InvokeAsync(value);
		}
	}
}
