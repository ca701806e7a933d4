/*
 * Sends GET and POST requests through the injected HttpClient, serialising POST bodies as
 * DataContract XML and deserialising replies the same way. Every call passes its response through
 * ReadTextAsync, which reads the body first and turns any non-success status into an
 * HttpRequestException carrying the URI, status and body text. Read then maps a blank body to
 * default(T). Each response is disposed once its text has been read.
 */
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
    /// An empty answer reads as the default value; a failed one raises an HttpRequestException.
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
                return Read<T>(await ReadTextAsync(response, cancellationToken));
            }
        }

        public async Task<TOut> PostAsync<TIn, TOut>(string url, TIn body, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var response = await PostXmlAsync(url, body, cancellationToken))
            {
                return Read<TOut>(await ReadTextAsync(response, cancellationToken));
            }
        }

        public async Task PostAsync<TIn>(string url, TIn body, CancellationToken cancellationToken = default(CancellationToken))
        {
            using (var response = await PostXmlAsync(url, body, cancellationToken))
            {
                // The text is read only so that a non-success status still throws; the body itself
                // is discarded.
                await ReadTextAsync(response, cancellationToken);
            }
        }

        private Task<HttpResponseMessage> PostXmlAsync<TIn>(string url, TIn body, CancellationToken cancellationToken)
        {
            // The body is sent as UTF-8 with the application/xml media type.
            var content = new StringContent(SerializationHelper.SerializeDataContract(body), Encoding.UTF8, "application/xml");
            return _httpClient.PostAsync(url, content, cancellationToken);
        }

        private static async Task<string> ReadTextAsync(HttpResponseMessage response, CancellationToken cancellationToken)
        {
            // Reading before the status check lets the exception include the server's reply text.
            var text = await response.Content.ReadAsStringAsync(cancellationToken);
            if (!response.IsSuccessStatusCode)
            {
                // For a 404 reply, the message reads "<uri> answered 404 Not Found: <body>" and
                // the exception's StatusCode is 404.
                throw new HttpRequestException($"{response.RequestMessage?.RequestUri} answered {(int)response.StatusCode} {response.ReasonPhrase}: {text}", null, response.StatusCode);
            }
            return text;
        }

        private static T Read<T>(string text)
        {
            // Empty or whitespace-only text gives default(T), which is null for reference types
            // and 0 for int.
            return string.IsNullOrWhiteSpace(text) ? default(T) : SerializationHelper.DeserializeDataContract<T>(text);
        }
    }
}
