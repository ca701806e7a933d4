/*
 * Lets the user view, change and reset the add-in accent colour, which lives on the JavaScript
 * side. After the first render the page imports its module and reads the current colour. Every
 * assignment through AccentColour pushes the value back to the module without waiting for it, and
 * resetting reuses that same setter.
 */
using WelnoNex.Office.Common;
using WelnoNex.Office.Outlook.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace WelnoNex.Office.Outlook.Pages;

[Layout(typeof(MainLayout))]
[Route("/settings")]
public partial class Settings : ComponentBase
{
    private const string _defaultAccentColour = "#0F6CBD";
    [Inject]
    public IJSRuntime JSRuntime { get; set; } = default!;

    public IJSObjectReference JSModule { get; set; } = default!;

    /// <summary>
    /// The load step writes this field directly so the colour read from JavaScript is not sent
    /// straight back.
    /// </summary>
    private string? _accentColour;
    private string? AccentColour
    {
        get
        {
            return _accentColour;
        }
        set
        {
            _accentColour = value;
            UpdateAccentColour();
        }
    }

    protected async override Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            JSModule = await JSRuntime.InvokeAsync<IJSObjectReference>("import", $"./{nameof(Pages)}/{nameof(Settings)}.razor.js");
            var accentColour = await JSModule.InvokeAsync<string>("getAccentColour");
            if (!string.IsNullOrWhiteSpace(accentColour))
            {
                _accentColour = accentColour;
                StateHasChanged();
            }
        }
    }

    private void UpdateAccentColour()
    {
        // The setter cannot await, so the call runs in the background; a failure only reaches the
        // console and success is logged. JSModule must already be imported, or the task faults.
        Task.Run(async () =>
        {
            await JSModule.InvokeVoidAsync("setAccentColour", _accentColour);
        }).ContinueWith(r =>
        {
            if (r.IsFaulted)
            {
                Console.WriteLine(r.Exception);
            }
            else
            {
                Log.Verbose($"Updated accent colour to {_accentColour}.");
            }
        });
    }

    private void ResetAccentColour()
    {
        // Assigning through the property, not the field, makes the setter send the default colour
        // to JavaScript.
        AccentColour = _defaultAccentColour;
    }
}
