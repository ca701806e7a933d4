/*
 * Replaces InputText's markup with a text input wrapped in an FMLabel, and writes through
 * CurrentValueAsString so that InputBase's parsing, validation classes and edit-context
 * notification still apply.
 */
using WelnoNex.Office.Outlook.Model;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace WelnoNex.Office.Outlook.Shared.Controls
{
	public class FMTextInput : InputText
	{
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<FMLabel>(0);
			builder.AddAttribute(1, "Text", Label);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)((builder2) =>
			{
				builder2.OpenElement(3, "input");
				builder2.AddAttribute(4, "type", "text");
				builder2.AddAttribute(5, "class", CssClass);
				builder2.AddAttribute(6, "disabled", Disabled);
				// Captured extra attributes come after type, class and disabled, so a duplicate
				// name here overrides those; value and oninput are added later and win over any
				// captured ones.
				builder2.AddMultipleAttributes(7, AdditionalAttributes);
				builder2.AddAttribute(8, "value", BindConverter.FormatValue(CurrentValueAsString));
				// Binding to oninput rather than onchange sends every keystroke through
				// CurrentValueAsString, and SetUpdatesAttributeName tells the renderer that this
				// event updates value, so typing is not overwritten on re-render.
				builder2.AddAttribute(9, "oninput", EventCallback.Factory.CreateBinder(this, __value => CurrentValueAsString = __value, CurrentValueAsString));
				builder2.SetUpdatesAttributeName("value");
				builder2.CloseElement();
			}));
			builder.CloseComponent();
		}

		[Parameter]
		public string Label { get; set; }

		[Parameter]
		public bool Disabled { get; set; }

		private void HandleValueChanged(string value)
		{
            this.ValueChanged.InvokeAsync(value);
		}
	}
}
