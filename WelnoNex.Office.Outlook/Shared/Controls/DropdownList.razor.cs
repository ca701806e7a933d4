/*
 * Renders an optional label and an HTML select built from a key-to-text dictionary. Keys in
 * DisabledOptions are shown greyed out, and the option equal to Key is marked selected. Each
 * option's value attribute holds the key's string form. When the user picks an option, OnChange
 * turns that string back into a KeyType through the type's TypeDescriptor converter, stores it in
 * Key and passes it to OnSelected, so KeyType needs a converter that round-trips its own string
 * form.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.ComponentModel;
using System.Linq;

namespace WelnoNex.Office.Outlook.Shared.Controls
{
	public class DropdownList<KeyType> : FMControlBase where KeyType : IEquatable<KeyType>
	{
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			// The label span appears only when Label has visible text, and a colon is appended, so
			// a Label of "Status" renders "Status:".
			if (!string.IsNullOrWhiteSpace(Label))
			{
                __builder.OpenElement(0, "span");
                __builder.AddAttribute(1, "class", "ddlLabel");
                __builder.AddAttribute(2, "b-yo42es6iip");
                __builder.AddContent(3, Label);
                __builder.AddContent(4, ":");
                __builder.CloseElement();
			};

            __builder.OpenElement(5, "select");
            __builder.AddAttribute(6, "class", "ddl");
            __builder.AddAttribute<Microsoft.AspNetCore.Components.ChangeEventArgs>(7, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, OnChange));
            __builder.AddAttribute(8, "b-yo42es6iip");

            foreach (var option in this.Options)
            {
                // Disabled and enabled options use separate sequence numbers, so the renderer
                // treats them as different frames when a key moves between the two lists; a
                // disabled option still shows as selected when it equals Key.
                if (DisabledOptions.Contains(option.Key))
				{
                    __builder.OpenElement(9, "option");
                    __builder.AddAttribute(10, "value", option.Key);
                    __builder.AddAttribute(11, "selected", Key.Equals(option.Key));
                    __builder.AddAttribute(12, "disabled");
                    __builder.AddAttribute(13, "b-yo42es6iip");
                    __builder.AddContent(14, option.Value);
                    __builder.CloseElement();
                }
				else
                {
                    __builder.OpenElement(15, "option");
                    __builder.AddAttribute(16, "value", option.Key);
                    __builder.AddAttribute(17, "selected", Key.Equals(option.Key));
                    __builder.AddAttribute(18, "b-yo42es6iip");
                    __builder.AddContent(19, option.Value);
                    __builder.CloseElement();
                }
			}

            __builder.CloseElement();
		}

        [Parameter]
        public string Label { get; set; } = String.Empty;

        [Parameter]
        [EditorRequired]
        public KeyType Key { get; set; }

        [Parameter]
        [EditorRequired]
        public Dictionary<KeyType, string> Options { get; set; } = new Dictionary<KeyType, string>();

        [Parameter]
        public List<KeyType> DisabledOptions { get; set; } = new List<KeyType>();

        [Parameter]
		public EventCallback<KeyType> OnSelected { get; set; }

		public async Task OnChange(ChangeEventArgs e)
		{
			// With an int key, the select reports "3" and the Int32 converter yields 3; because
			// Key is overwritten here, the component's own re-render after the event keeps that
			// option selected even before the parent passes Key back.
			Key = (KeyType)(TypeDescriptor.GetConverter(typeof(KeyType)).ConvertFromString((string)e.Value));

			await OnSelected.InvokeAsync(Key);
		}
	}
}
