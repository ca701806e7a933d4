/*
 * Fetches an access token by importing a JavaScript auth module on first use and calling its
 * getAuthToken function. A static semaphore lets only one token request at a time reach the
 * script, across all instances of this class.
 */
using Microsoft.JSInterop;

namespace WelnoNex.Office.Outlook.Services;

public class InMemoryAccessTokenDataSource : IAccessTokenDataSource 
{
    /// <summary>
    /// Static, so this one-slot lock is shared by every instance in the process rather than held
    /// per object.
    /// </summary>
    private static readonly SemaphoreSlim _semaphore = new(1, 1);
    private IJSObjectReference? _officeJS;

    private readonly IJSRuntime _jsRuntime;

    public InMemoryAccessTokenDataSource(IJSRuntime jsRuntime)
    {
        Console.WriteLine("Constructing a new access token data source");
        _jsRuntime = jsRuntime;
    }

    private bool IsInitialised => _officeJS != null;

    public async Task<string?> GetAsync()
    {
        if (!IsInitialised)
            await InitialiseAsync();

        Console.WriteLine("Waiting for semaphore");
        await _semaphore.WaitAsync();
        Console.WriteLine("Passed semaphore check");

        try
        {
#pragma warning disable CS8602
            // _officeJS is non-null here because InitialiseAsync ran earlier in this call or in a
            // previous one.
            return await _officeJS.InvokeAsync<string>("getAuthToken");
#pragma warning restore CS8602
        }
        finally
        {
            _semaphore.Release();
            Console.WriteLine("Released semaphore");
        }
    }
    
    private async Task InitialiseAsync()
    {
        var module = await _jsRuntime.InvokeAsync<IJSObjectReference>("import", "./scripts/auth.js");
        _officeJS = module;
    }

}
