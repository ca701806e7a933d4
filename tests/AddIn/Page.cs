using System.Text.RegularExpressions;
using AngleSharp.Dom;
using Bunit;

namespace WelnoNex.Tests.AddIn;

/// <summary>What a person sees and clicks on the add-in's page.</summary>
public static class Page
{
    public static readonly TimeSpan Wait = TimeSpan.FromSeconds(15);

    /// <summary>The element's words as read on the page, one space between the texts of separate elements.</summary>
    public static string Text(this IElement element) =>
        Regex.Replace(string.Join(" ", element.GetDescendants().OfType<IText>().Select(t => t.Data)), @"\s+", " ").Trim();

    public static IElement Button(this IRenderedComponent<WelnoNex.Office.Outlook.App> cut, string text) =>
        cut.FindAll("button").SingleOrDefault(b => b.Text() == text);

    public static void Shows(this IRenderedComponent<WelnoNex.Office.Outlook.App> cut, string text) =>
        cut.WaitForAssertion(() => Assert.Contains(text, cut.Find(".main > .content").Text()), Wait);

    /// <summary>Does what a person does on the page, again after the next render when the page changed under it.</summary>
    public static void Act(this IRenderedComponent<WelnoNex.Office.Outlook.App> cut, Action action) => cut.WaitForAssertion(action, Wait);

    /// <summary>
    /// The button is looked up inside the retried action, so a button replaced by a re-render is
    /// found again.
    /// </summary>
    public static void Click(this IRenderedComponent<WelnoNex.Office.Outlook.App> cut, string button) => cut.Act(() => cut.Button(button).Click());

    /// <summary>Waits for what happens outside a render (a timer's call to Outlook's scripts).</summary>
    public static async Task Eventually(Action assertion)
    {
        // Polls every 50 ms. Once Wait has passed the filter no longer catches, and the last
        // failure propagates.
        for (var end = DateTime.UtcNow + Wait; ; await Task.Delay(50))
        {
            try
            {
                assertion();
                return;
            }
            catch (Exception) when (DateTime.UtcNow < end)
            {
            }
        }
    }

    public static IElement Person(this IRenderedComponent<WelnoNex.Office.Outlook.App> cut, string name) =>
        cut.FindAll(".person-summary").Single(p => p.Text().Contains(name));

    /// <summary>
    /// What a picker hands on when its debounce timer ends. In the browser the timer runs on Blazor's one thread;
    /// here the test delivers it on the renderer's dispatcher.
    /// </summary>
    public sealed class Search : WelnoNex.Office.Outlook.Model.ISearchRequest
    {
        public Search(string text) => SearchText = text;

        public string SearchText { get; }

        /// <summary>
        /// Never cancelled, so every search runs to the end.
        /// </summary>
        public bool IsCancellationRequested => false;
    }
}
