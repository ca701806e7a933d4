/*
 * Fetches the connection entity types from the data service on first use and caches them in a
 * container shared as a singleton. OnWorkStarted and OnWorkCompleted bracket the fetch so views
 * can show progress, and EntityList reads the cache.
 */
using WelnoNex.Core.Types.Model;
using WelnoNex.Office.Outlook.Services;

namespace WelnoNex.Office.Outlook.Model.State
{
    /// <summary>
    /// Loads the connection types once through the data service and keeps them in the AddConnectionStateContainer.
    /// </summary>
    public class AddConnectionStateManager
    {
        private readonly IDataServiceWrapper _dataService;
        private readonly AddConnectionStateContainer _container;

        public AddConnectionStateManager(IDataServiceWrapper dataService, AddConnectionStateContainer container)
        {
            _dataService = dataService;
            _container = container;
        }

        public event EventHandler? OnWorkStarted;

        public event EventHandler? OnWorkCompleted;

        /// <summary>
        /// Gives an empty list until the entities are loaded, so callers can enumerate without a
        /// null check.
        /// </summary>
        public IEnumerable<NameAndDisplayName> EntityList => _container.ConnectionEntities.Value ?? new List<NameAndDisplayName>();

        public async Task GetEntitiesAsync()
        {
            // A loaded list ends the call with no events. While a first fetch is still awaiting,
            // Value is still null, so a second call starts another fetch; a fetch that returns
            // null also leaves the cache empty for the next call.
            if (_container.ConnectionEntities.Value != null)
            {
                return;
            }

            OnWorkStarted?.Invoke(this, EventArgs.Empty);
            try
            {
                _container.ConnectionEntities.Value = await _dataService.GetConnectionTypesAsync();
            }
            finally
            {
                // Raised even when the fetch throws, so anything started by OnWorkStarted is
                // ended; the exception still reaches the caller.
                OnWorkCompleted?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
