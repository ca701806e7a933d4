/*
 * Wraps the search text with a CancellationTokenSource and exposes only whether cancellation was
 * requested, so readers can poll it but cannot cancel through this object.
 */
namespace WelnoNex.Office.Outlook.Model
{
    internal class SearchRequest : ISearchRequest
    {
        private readonly CancellationTokenSource _cts;

        internal SearchRequest(string text, CancellationTokenSource cts)
        {
            SearchText = text;
            _cts = cts;
        }

        public string SearchText { get; set; }

        public bool IsCancellationRequested => this._cts.IsCancellationRequested;
    }
}
