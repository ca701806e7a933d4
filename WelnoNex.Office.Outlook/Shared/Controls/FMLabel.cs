/*
 * Renders a label element that wraps optional text and child content, putting the child content
 * before the text for checkboxes and after it otherwise.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace WelnoNex.Office.Outlook.Shared.Controls;

public class FMLabel : ComponentBase
{
    [Parameter]
    public string? Text { get; set; }

    [Parameter]
    public bool Checkbox { get; set; }

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "label");
        builder.AddAttribute(1, "class", Checkbox ? "fm-label checkbox" : "fm-label");
        // For a checkbox the child content comes before the text span, e.g. Checkbox true gives
        // <label class="fm-label checkbox">child<span>Text</span></label>.
        if (Checkbox)
        {
            builder.AddContent(2, ChildContent);
        }
        // Null or blank text renders no span at all.
        if (!string.IsNullOrWhiteSpace(Text))
        {
            builder.OpenElement(3, "span");
            builder.AddContent(4, Text);
            builder.CloseElement();
        }
        if (!Checkbox)
        {
            // ChildContent gets sequence 2 or 5 by its position, keeping each sequence number tied
            // to one place in the code as Blazor's diffing expects.
            builder.AddContent(5, ChildContent);
        }
        builder.CloseElement();
    }
}
