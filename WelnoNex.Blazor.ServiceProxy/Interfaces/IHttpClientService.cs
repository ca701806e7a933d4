/*
 * Declares the GET call and the two POST calls, one with a typed reply and one without, that
 * callers use to reach the server; HttpClientXmlService implements it over XML.
 */
using System.Threading;
using System.Threading.Tasks;

namespace WelnoNex.Blazor.ServiceProxy.Interfaces
{
    public interface IHttpClientService
    {
        Task<T> GetAsync<T>(string url, CancellationToken cancellationToken = default(CancellationToken));

        Task<TOut> PostAsync<TIn, TOut>(string url, TIn body, CancellationToken cancellationToken = default(CancellationToken));

        Task PostAsync<TIn>(string url, TIn body, CancellationToken cancellationToken = default(CancellationToken));
    }
}
