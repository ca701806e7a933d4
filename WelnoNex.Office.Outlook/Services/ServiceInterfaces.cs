/*
 * Declares the contracts the components use for the data proxy, the access token, mail item
 * properties and Outlook categories, plus an event hub that components use to tell each other of
 * item changes.
 */
using WelnoNex.Blazor.ServiceProxy;

namespace WelnoNex.Office.Outlook.Services;

public interface IDataServiceWrapper
{
    Task<BlazorServiceProxy> GetProxyAsync();
}

public interface IAccessTokenDataSource
{
    /// <summary>
    /// The task's result may be null.
    /// </summary>
    Task<string?> GetAsync();
}

public interface IMapiService
{
    Task<Dictionary<string, string>> GetPropertiesAsync();

    Task SetPropertiesAsync(string crmId, string changeKey, bool track);
}

public interface IOutlookScriptService
{
    Task SetCategoryAsync();

    Task UnsetCategoryAsync();
}

/// <summary>Tells the components that the selected Outlook item, or its WelnoNex data, changed.</summary>
public class MailboxItemEventManager
{
    public event EventHandler? ItemChanged;

    /// <summary>
    /// Raises ItemChanged synchronously on the calling thread; with no subscribers it does nothing.
    /// </summary>
    public void NotifyItemDidChange() => ItemChanged?.Invoke(this, EventArgs.Empty);
}
