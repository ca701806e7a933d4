/*
 * Renders an empty div styled as a loading spinner in one of two sizes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace WelnoNex.Office.Outlook.Shared.Controls;

public enum SpinnerSize
{
    Small,
    Medium
}

public class Spinner : ComponentBase
{
    [Parameter]
    public SpinnerSize Size { get; set; } = SpinnerSize.Small;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // The size part of the class is the enum name in lower case, e.g. Medium gives "spinner
        // medium"; a new size member yields a class named after it.
        builder.AddAttribute(1, "class", "spinner " + Size.ToString().ToLowerInvariant());
        // The ARIA status role lets assistive technology announce the spinner as a live status.
        builder.AddAttribute(2, "role", "status");
        builder.CloseElement();
    }
}
