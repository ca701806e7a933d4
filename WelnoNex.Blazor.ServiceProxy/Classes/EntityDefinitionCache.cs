/*
 * Caches entity definitions per server URL and entity name, storing the loading task rather than
 * its result so concurrent callers share one load. A failed or cancelled wait drops the entry so
 * the next call loads again, and GetEntityDescription reads DisplayName through the same cache.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using WelnoNex.Blazor.ServiceProxy.Interfaces;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Blazor.ServiceProxy.Classes
{
    /// <summary>
    /// Keeps the entity definitions of each server URL (and so of each organisation), loading each one once.
    /// </summary>
    public class EntityDefinitionCache
    {
        private readonly Func<string, CancellationToken, Task<EntityDefinition>> _loader;
        private readonly IBlazorServiceProxyConfigurationProvider _provider;
        /// <summary>
        /// Keys compare ignoring case, so "Contact" and "contact" under the same URL share one
        /// entry.
        /// </summary>
        private readonly ConcurrentDictionary<string, Task<EntityDefinition>> _definitions = new ConcurrentDictionary<string, Task<EntityDefinition>>(StringComparer.OrdinalIgnoreCase);

        public EntityDefinitionCache(Func<string, CancellationToken, Task<EntityDefinition>> loader, IBlazorServiceProxyConfigurationProvider provider)
        {
            _loader = loader;
            _provider = provider;
        }

        public async Task<EntityDefinition> GetEntityDefinitionIfExists(string entityName, CancellationToken cancellationToken)
        {
            // The URL is read on every call, so a change of server or organisation leads to a
            // different entry.
            var key = _provider.GetUrl() + "|" + entityName;
            // The loader gets CancellationToken.None so that one caller's cancellation cannot
            // cancel the shared load. ConcurrentDictionary may run this factory more than once
            // under a race, but it keeps only one task.
            var load = _definitions.GetOrAdd(key, _ => _loader(entityName, CancellationToken.None));
            try
            {
                return await load.WaitAsync(cancellationToken);
            }
            catch
            {
                // This runs for loader faults and for this caller's cancellation alike; waiters
                // that already hold the task keep it.
                _definitions.TryRemove(key, out _);
                throw;
            }
        }

        public async Task<string> GetEntityDescription(string entityName, CancellationToken cancellationToken)
        {
            var entityDefinition = await GetEntityDefinitionIfExists(entityName, cancellationToken);
            // A loaded null definition is cached like any other result and gives a null
            // description.
            return entityDefinition == null ? null : entityDefinition.DisplayName;
        }
    }
}
