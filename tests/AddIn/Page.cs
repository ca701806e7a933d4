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

    public static void Click(this IRenderedComponent<WelnoNex.Office.Outlook.App> cut, string button) => cut.Act(() => cut.Button(button).Click());

    public static IElement Person(this IRenderedComponent<WelnoNex.Office.Outlook.App> cut, string name) =>
        cut.FindAll(".person-summary").Single(p => p.Text().Contains(name));
}
