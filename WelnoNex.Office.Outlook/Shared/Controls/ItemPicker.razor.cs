/*
 * Wraps the generic picker for ItemReference values. Value, ValueChanged, Label and Options pass
 * straight through, and every item is shown by its DisplayName. The picker's search requests are
 * reduced to plain search text for this component's SearchTextChanged. It supplies its own
 * selected-item view, and clicking that view clears the value and then moves focus back to the
 * picker's search box through a captured component reference.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WelnoNex.Core.Types.Model;
using WelnoNex.Office.Outlook.Model;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace WelnoNex.Office.Outlook.Shared.Controls
{
    public class ItemPicker : ComponentBase
    {
        private const string _scope = "b-p8924su93v";

        [Inject]
        public IJSRuntime JSRuntime { get; set; }
        [Parameter]
        public string Label { get; set; }

        [Parameter]
        public ItemReference Value { get; set; }

        [Parameter]
        public EventCallback<ItemReference> ValueChanged { get; set; }

        [Parameter]
        public List<ItemReference> Options { get; set; }

        [Parameter]
        public EventCallback<string> SearchTextChanged { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public string CssClass { get; set; } = "";

        /// <summary>
        /// Set by the reference capture in BuildRenderTree, so it stays null until the first render
        /// has run.
        /// </summary>
        private WelnoNexPicker<ItemReference> picker;

        /// <summary>
        /// Raises ValueChanged with no argument, so the parent receives a null ItemReference.
        /// Unwrap makes the await also wait for the focus call that is chained after the parent has
        /// handled the change.
        /// </summary>
        private async Task HandleClearSelection()
        {
            StateHasChanged();
            await ValueChanged.InvokeAsync()
                .ContinueWith(async _ => await picker.FocusSearchAsync()).Unwrap();
        }

        private Task HandleSearchTextChanged(ISearchRequest req)
        {
            // The picker passes null when its own clear handler runs, and in that case null search
            // text is forwarded.
            return SearchTextChanged.InvokeAsync(req?.SearchText);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WelnoNexPicker<ItemReference>>(0);
            builder.AddAttribute(1, "Value", Value);
            // Creating the callback with this as receiver makes this component re-render as well
            // after the parent's handler runs.
            builder.AddAttribute(2, "ValueChanged", EventCallback.Factory.Create<ItemReference>(this, ValueChanged));
            builder.AddAttribute(3, "Label", Label);
            builder.AddAttribute(4, "SearchTextChanged", EventCallback.Factory.Create<ISearchRequest>(this, HandleSearchTextChanged));
            builder.AddAttribute(5, "Options", Options);
            // Replaces the picker's default selected view with a clickable div that shows the
            // chosen item's DisplayName; clicking it goes through HandleClearSelection above.
            builder.AddAttribute(6, "SelectedItemTemplate", (RenderFragment<ItemReference>)(selectedItem => content =>
            {
                content.OpenElement(7, "div");
                content.AddAttribute(8, "class", "selected");
                content.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleClearSelection));
                content.AddAttribute(10, _scope);
                content.OpenElement(11, "span");
                content.AddAttribute(12, _scope);
                content.AddContent(13, selectedItem.DisplayName);
                content.CloseElement();
                content.CloseElement();
            }));
            builder.AddAttribute(14, "ItemTemplate", (RenderFragment<ItemReference>)(item => content =>
            {
                content.AddContent(15, item.DisplayName);
            }));
            // Keeps the picker instance so that HandleClearSelection can call FocusSearchAsync on
            // it.
            builder.AddComponentReferenceCapture(16, component => picker = (WelnoNexPicker<ItemReference>)component);
            builder.CloseComponent();
        }
    }
}
