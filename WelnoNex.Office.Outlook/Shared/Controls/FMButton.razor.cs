/*
 * Renders an HTML button whose class list extends the base control's classes with "primary" and
 * "text" flags. While an OnClick or OnDblClick handler is awaited, the button shows a small
 * spinner instead of its child content.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace WelnoNex.Office.Outlook.Shared.Controls;

public class FMButton : FMControlBase
{
    public const string CSS_PRIMARY = "primary";
    public const string CSS_TEXT = "text";

    [Parameter]
    public RenderFragment ChildContent { get; set; } = default!;

    [Parameter]
    public string Type { get; set; } = "submit";

    [Parameter]
    public bool Primary { get; set; } = false;

    [Parameter]
    public bool Text { get; set; } = false;

    [Parameter]
    public EventCallback<MouseEventArgs> OnClick { get; set; } = default!;

    [Parameter]
    public EventCallback<MouseEventArgs> OnDblClick { get; set; } = default!;

    [Parameter]
    public string Style { get; set; } = "";

    private bool ClickHandlerIsRunning { get; set; }

    /// <summary>
    /// The flag is set and a render requested before awaiting the parent's handler, so the spinner
    /// is visible for the whole await. It is cleared and re-rendered afterwards.
    /// </summary>
    private async Task HandleClick(MouseEventArgs args)
    {
        ClickHandlerIsRunning = true;
        StateHasChanged();

        await OnClick.InvokeAsync(args);

        ClickHandlerIsRunning = false;
        StateHasChanged();
    }

    private async Task HandleDblClick(MouseEventArgs args)
    {
        ClickHandlerIsRunning = true;
        StateHasChanged();

        await OnDblClick.InvokeAsync(args);

        ClickHandlerIsRunning = false;
        StateHasChanged();
    }

    /// <summary>
    /// Starts from the base class list and appends flags in order, so Primary and Text both true
    /// yield the base classes plus "primary" then "text".
    /// </summary>
    protected override string BuildCssClassList()
    {
        string cssClassList = base.BuildCssClassList();

        if (Primary)
        {
            AppendClass(ref cssClassList, CSS_PRIMARY);
        }
        if (Text)
        {
            AppendClass(ref cssClassList, CSS_TEXT);
        }

        return cssClassList;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "class", BuildCssClassList());
        builder.AddAttribute(2, "hidden", Hidden);
        builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleClick));
        builder.AddAttribute(4, "ondblclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleDblClick));
        builder.AddAttribute(5, "type", Type);
        builder.AddAttribute(6, "style", Style);
        builder.AddAttribute(7, "b-ganvhcrxut");

        // The spinner replaces ChildContent rather than sitting beside it.
        if (ClickHandlerIsRunning)
        {
            builder.OpenComponent<Spinner>(8);
            builder.AddAttribute(9, "Size", SpinnerSize.Small);
            builder.CloseComponent();
        }
        else
        {
            builder.AddContent(10, ChildContent);
        }

        builder.CloseElement();
    }
}
