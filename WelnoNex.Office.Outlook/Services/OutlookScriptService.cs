/*
 * Sets or clears an Outlook category on the current item by calling functions in a JavaScript
 * module that is imported on first use and cached for later calls. Each public method loads the
 * module if needed and throws InvalidOperationException if the reference is still null before it
 * invokes the script.
 */
using WelnoNex.Office.Common;
using Microsoft.JSInterop;

namespace WelnoNex.Office.Outlook.Services
{
    public class OutlookScriptService : IOutlookScriptService
    {
        public OutlookScriptService(IJSRuntime jsRuntime)
        {
            JSRuntime = jsRuntime;
        }
        private IJSRuntime JSRuntime { get; set; }
        private IJSObjectReference? OutlookCategoryScripts { get; set; }

        public async Task SetCategoryAsync()
        {
            await InitialiseAsync();
            if (OutlookCategoryScripts == null)
                throw new InvalidOperationException("Cannot invoke script; failed to load module reference");

            await OutlookCategoryScripts.InvokeVoidAsync("setCategoryAsync");
        }

        public async Task UnsetCategoryAsync()
        {
            await InitialiseAsync();
            if (OutlookCategoryScripts == null)
                throw new InvalidOperationException("Cannot invoke script; failed to load module reference");

            await OutlookCategoryScripts.InvokeVoidAsync("unsetCategoryAsync");
        }

        private async Task InitialiseAsync()
        {
            // Imports only when no reference is cached, so repeated calls reuse the same module.
            if (OutlookCategoryScripts == null )
                OutlookCategoryScripts = await JSRuntime.InvokeAsync<IJSObjectReference>(
                    "import", "./scripts/outlook.categories.js");
        }
    }

}
