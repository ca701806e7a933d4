/*
 * A search-as-you-type picker. While no value is chosen it shows a labelled text box; each
 * keystroke clears the options, shows a spinner and restarts a one-shot 250 ms timer. When the
 * timer fires, the current text and a fresh cancellation source go to the parent through
 * SearchTextChanged, and the results come back as the Options parameter. The option list appears
 * only while a JavaScript module, imported and initialised on first render, reports that the
 * control has focus. Choosing an option raises ValueChanged; the chosen value is then shown
 * instead of the text box, and clicking it clears the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using WelnoNex.Office.Outlook.Model;

namespace WelnoNex.Office.Outlook.Shared.Controls
{
    public class WelnoNexPicker<T> : ComponentBase, IAsyncDisposable
    {
        private const string _scope = "b-lltlssdeus";

        #region Properties
        [Inject]
        public IJSRuntime JSRuntime { get; set; }

        [Parameter]
        public RenderFragment<T> ItemTemplate { get; set; }

        [Parameter]
        public RenderFragment<T> SelectedItemTemplate { get; set; }

        [Parameter]
        public T Value { get; set; }

        [Parameter]
        public string Label { get; set; }

        [Parameter]
        public EventCallback<T> ValueChanged { get; set; }

        [Parameter]
        public IEnumerable<T> Options { get; set; }

        [Parameter]
        public EventCallback<ISearchRequest> SearchTextChanged { get; set; }

        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public string CssClass { get; set; } = "";

        [Parameter]
        public bool IsEmptyTextHidden { get; set; }

        /// <summary>
        /// Rendered as the input's value and reset to empty whenever a selection is made or
        /// cleared, so the box reopens blank.
        /// </summary>
        private string SearchText { get; set; } = "";

        /// <summary>
        /// Changed only by the script through HandleFocusChanged; it gates both the option list and
        /// the no-match message.
        /// </summary>
        private bool IsFocused { get; set; }

        /// <summary>
        /// True from a keystroke until the search callback finishes without being canceled; while
        /// no options are shown, it makes the spinner render.
        /// </summary>
        private bool IsLoadingOptions { get; set; }

        /// <summary>
        /// Captured only while the text box is rendered, which is when Value is null.
        /// </summary>
        public ElementReference refTextInput;
        public ElementReference refContainer;

        /// <summary>
        /// Belongs to the latest search and is replaced on each timer tick; typing again cancels
        /// it, so the parent can drop stale work through the SearchRequest.
        /// </summary>
        private CancellationTokenSource cts;
        #endregion
        #region Lifecycle Methods
        private Task _searchTask;
        private System.Timers.Timer _timer;
        private IJSObjectReference _module;
        private DotNetObjectReference<WelnoNexPicker<T>> _objRef;
        #endregion
        protected override void OnInitialized()
        {
            // ItemTemplate is required because it renders every option and is the fallback for the
            // selected value.
            if (ItemTemplate == null)
            {
                throw new ArgumentNullException("ItemTemplate", "Item template cannot be null");
            }

            // With AutoReset off, each Start gives a single tick. Typing "abc" with 100 ms between
            // keys restarts the wait twice and sends one search for "abc" 250 ms after the last
            // key.
            _timer = new System.Timers.Timer(250); // wait 250ms after input
            _timer.Elapsed += PerformSearch;
            _timer.AutoReset = false;

            base.OnInitialized();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // refContainer only exists after the first render, and the module is imported and
            // initialised just this once.
            if (firstRender)
            {
                _module = await JSRuntime.InvokeAsync<IJSObjectReference>(
                    "import",
                    "./Shared/Controls/WelnoNexPicker.razor.js");
                _objRef = DotNetObjectReference.Create(this);

                // Passes the container, this object's reference and the method name, so the script
                // can report focus changes back by name.
                await _module.InvokeVoidAsync(
                    "initialisePicker",
                    refContainer,
                    _objRef,
                    nameof(HandleFocusChanged));
            }

            await base.OnAfterRenderAsync(firstRender);
        }

        [JSInvokable]
        public void HandleFocusChanged(bool isFocused)
        {
            IsFocused = isFocused;
            // The call arrives from script rather than through a Blazor event callback, so a
            // re-render has to be requested explicitly.
            StateHasChanged();
        }

        public async ValueTask DisposeAsync()
        {
            _timer?.Dispose();
            cts?.Dispose();
            _objRef?.Dispose();
            // The module is null if the component is disposed before the first-render import has
            // completed.
            if (_module != null)
            {
                await _module.DisposeAsync();
            }
        }

        public Task FocusSearchAsync()
        {
            // Works on the text box, which exists only while no value is selected.
            return refTextInput.FocusAsync().AsTask();
        }
        #region Event Handlers
        /// <summary>
        /// Clears the text and the value, focuses the input once the parent has handled the change,
        /// and then sends a null search request.
        /// </summary>
        private async Task HandleClearSelection()
        {
            SearchText = "";
            StateHasChanged();
            await ValueChanged
                .InvokeAsync()
                .ContinueWith(async _ => await refTextInput.FocusAsync()).Unwrap();
            await SearchTextChanged.InvokeAsync(null);
        }

        private async Task HandleItemSelection(T item)
        {
            SearchText = "";
            StateHasChanged();
            await ValueChanged.InvokeAsync(item);
        }

        private void HandleSearchTextChanged(ChangeEventArgs args)
        {
            if (_timer == null)
            {
                return;
            }

            // Stopping before Start restarts the full 250 ms wait rather than letting an earlier
            // keystroke's tick fire.
            _timer.Stop();

            // Drops the old results and switches to the spinner until the new search completes.
            // The parent's next render supplies fresh Options.
            Options = null;
            IsLoadingOptions = true;
            StateHasChanged();

            // Cancels the search still running for older text. The check skips a source that has
            // already been canceled.
            if (cts != null && !cts.IsCancellationRequested)
            {
                cts.Cancel();
            }

            SearchText = args.Value?.ToString() ?? "";
            _timer.Start();
        }

        private void PerformSearch(object source, System.Timers.ElapsedEventArgs e)
        {
            // Runs on the timer's tick, outside the render cycle; each search gets its own token
            // source, which the next keystroke can cancel.
            cts = new CancellationTokenSource();
            var searchRequest = new SearchRequest(SearchText, cts);

            _searchTask = SearchTextChanged
                .InvokeAsync(searchRequest)
                .ContinueWith(t =>
                {
                    // A canceled search leaves loading on. In this class the token is canceled
                    // only by new typing, and that typing has started another search which clears
                    // the flag.
                    if (t.IsCanceled)
                    {
                        return;
                    }

                    IsLoadingOptions = false;

                    StateHasChanged();
                });
        }
        #endregion

        /// <summary>
        /// Sequence numbers are fixed per source position so Blazor's diff can match elements
        /// across renders; keep them constant when editing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // CssClass is appended after a space, so the default empty value yields "fm-picker ".
            builder.AddAttribute(1, "class", "fm-picker " + CssClass);
            builder.AddAttribute(2, _scope);
            builder.AddElementReferenceCapture(3, element => refContainer = element);

            if (Value != null)
            {
                builder.OpenElement(4, "div");
                builder.AddAttribute(5, "class", "selected");
                builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleClearSelection));
                builder.AddAttribute(7, _scope);
                builder.OpenComponent<FMLabel>(8);
                builder.AddAttribute(9, "Text", Label);
                builder.AddAttribute(10, "ChildContent", (RenderFragment)(content =>
                {
                    // SelectedItemTemplate takes precedence, and ItemTemplate is used when it is
                    // absent.
                    if (SelectedItemTemplate != null)
                    {
                        content.AddContent(11, SelectedItemTemplate(Value));
                    }
                    else
                    {
                        content.AddContent(12, ItemTemplate(Value));
                    }
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }
            else
            {
                builder.OpenComponent<FMLabel>(13);
                builder.AddAttribute(14, "Text", Label);
                builder.AddAttribute(15, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenElement(16, "input");
                    content.AddAttribute(17, "type", "text");
                    content.AddAttribute(18, "class", CssClass);
                    content.AddAttribute(19, "value", SearchText);
                    content.AddAttribute(20, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, HandleSearchTextChanged));
                    content.AddAttribute(21, _scope);
                    content.AddElementReferenceCapture(22, element => refTextInput = element);
                    content.CloseElement();
                }));
                builder.CloseComponent();
                builder.AddContent(23, ChildContent);

                // Only one branch renders, in this order: the option list when focused with
                // options, else the spinner while loading, else the no-match message when focused
                // with non-empty text and no options.
                if (IsFocused && (Options?.Any() ?? false))
                {
                    builder.OpenElement(24, "div");
                    builder.AddAttribute(25, "class", "options-wrapper");
                    builder.AddAttribute(26, _scope);
                    builder.OpenElement(27, "div");
                    builder.AddAttribute(28, "class", "options");
                    builder.AddAttribute(29, _scope);

                    foreach (var option in Options)
                    {
                        // Null entries are skipped instead of being passed to ItemTemplate.
                        if (option == null)
                        {
                            continue;
                        }

                        builder.OpenElement(30, "div");
                        builder.AddAttribute(31, "class", "option");
                        // Mousedown fires before the input loses focus, so the selection is made
                        // before a blur-driven re-render can hide the list. Each iteration
                        // captures its own option.
                        builder.AddAttribute(32, "onmousedown", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleItemSelection(option)));
                        builder.AddAttribute(33, _scope);
                        builder.AddContent(34, ItemTemplate(option));
                        builder.CloseElement();
                    }

                    builder.CloseElement();
                    builder.CloseElement();
                }
                else if (IsLoadingOptions)
                {
                    builder.OpenElement(35, "div");
                    builder.AddAttribute(36, "class", "options-wrapper");
                    builder.AddAttribute(37, _scope);
                    builder.OpenElement(38, "div");
                    builder.AddAttribute(39, "class", "options");
                    builder.AddAttribute(40, _scope);
                    builder.OpenElement(41, "div");
                    builder.AddAttribute(42, "class", "wait-padding");
                    builder.AddAttribute(43, _scope);
                    builder.OpenComponent<Spinner>(44);
                    builder.AddAttribute(45, "Size", SpinnerSize.Small);
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                }
                else if (!IsEmptyTextHidden && IsFocused && !string.IsNullOrEmpty(SearchText) && !(Options?.Any() ?? false))
                {
                    // Each tag carries the same scope attribute as the elements built above.
                    builder.AddMarkupContent(46,
                        $"<div class=\"options-wrapper\" {_scope}><div class=\"options\" {_scope}><div class=\"option\" {_scope}>\r\n                        No matching options\r\n                    </div></div></div>");
                }
            }

            builder.CloseElement();
        }
    }
}
