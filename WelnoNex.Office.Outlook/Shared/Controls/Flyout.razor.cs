/*
 * Collapsible panel with a "»" button to open it and a "«" button to close it. Exactly one button
 * is visible at a time, because their hidden flags are opposites. The content wrapper is hidden
 * whenever IsHidden is true, and both buttons call Toggle.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace WelnoNex.Office.Outlook.Shared.Controls;

public class Flyout : ComponentBase
{
    [Parameter]
    public RenderFragment ChildContent { get; set; } = default!;

    /// <summary>
    /// Starts collapsed, so only the "»" button shows at first.
    /// </summary>
    private bool IsHidden = true;
    private ElementReference? flyout;

    /// <summary>
    /// Bound through an EventCallback with this component as receiver, so Blazor re-renders after
    /// the flip without an explicit StateHasChanged.
    /// </summary>
    private void Toggle() => IsHidden = !IsHidden;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "flyout");
        builder.AddAttribute(2, "b-2m9fpymsem");
        builder.OpenElement(3, "Button");
        builder.AddAttribute(4, "Text");
        builder.AddAttribute(5, "class", "flyout-button");
        // Negated, so this open button is hidden while the panel is open.
        builder.AddAttribute(6, "Hidden", !IsHidden);
        builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Toggle));
        builder.AddAttribute(8, "b-2m9fpymsem");
        builder.AddContent(9, "»");
        builder.CloseElement();
        builder.AddMarkupContent(10, "\r\n    ");
        builder.OpenElement(11, "Button");
        builder.AddAttribute(12, "Text");
        builder.AddAttribute(13, "class", "flyout-button");
        builder.AddAttribute(14, "Hidden", IsHidden);
        builder.AddAttribute(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Toggle));
        builder.AddAttribute(16, "b-2m9fpymsem");
        builder.AddContent(17, "«");
        builder.CloseElement();
        builder.AddMarkupContent(18, "\r\n    ");
        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "flyout-wrapper");
        builder.AddAttribute(21, "hidden", IsHidden);
        builder.AddAttribute(22, "b-2m9fpymsem");
        builder.AddElementReferenceCapture(23, value => flyout = value);
        builder.OpenElement(24, "div");
        builder.AddAttribute(25, "class", "flyout-content");
        builder.AddAttribute(26, "b-2m9fpymsem");
        builder.AddContent(27, ChildContent);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }
}
