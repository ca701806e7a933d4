using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using WelnoNex.Blazor.Shared.Helpers;
using WelnoNex.Blazor.ServiceProxy.Interfaces;

namespace WelnoNex.Blazor.ServiceProxy.Classes
{
    /// <summary>
    /// Calls the server with DataContract XML over the HttpClient it is given (and so with that client's headers).
    /// </summary>
    public class HttpClientXmlService : IHttpClientService
    {
        private readonly HttpClient _httpClient;

        public HttpClientXmlService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public async Task<T> GetAsync<T>(string url, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var response = await _httpClient.GetAsync(url, cancellationToken))
            {
                return await ReadAsync<T>(response, cancellationToken);
            }
        }

        public async Task<TOut> PostAsync<TIn, TOut>(string url, TIn body, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var response = await SendAsync(url, body, cancellationToken))
            {
                return await ReadAsync<TOut>(response, cancellationToken);
            }
        }

        public async Task PostAsync<TIn>(string url, TIn body, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (await SendAsync(url, body, cancellationToken))
            {
            }
        }

        private async Task<HttpResponseMessage> SendAsync<TIn>(string url, TIn body, CancellationToken cancellationToken)
        {
            var content = new StringContent(SerializationHelper.SerializeDataContract(body), Encoding.UTF8, "application/xml");
            var response = await _httpClient.PostAsync(url, content, cancellationToken);
            if (!response.IsSuccessStatusCode)
            {
                var error = await response.Content.ReadAsStringAsync(cancellationToken);
                response.Dispose();
                throw new HttpRequestException($"{url} answered {(int)response.StatusCode} {response.ReasonPhrase}: {error}", null, response.StatusCode);
            }
            return response;
        }

        private static async Task<T> ReadAsync<T>(HttpResponseMessage response, CancellationToken cancellationToken)
        {
            var text = await response.Content.ReadAsStringAsync(cancellationToken);
            if (!response.IsSuccessStatusCode)
            {
                throw new HttpRequestException($"{response.RequestMessage?.RequestUri} answered {(int)response.StatusCode} {response.ReasonPhrase}: {text}", null, response.StatusCode);
            }
            if (string.IsNullOrWhiteSpace(text))
            {
                return default(T);
            }
            return SerializationHelper.DeserializeDataContract<T>(text);
        }
    }
}
