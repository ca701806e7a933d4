/*
 * Small shared helpers for the add-in: log methods that print a bracketed level tag and the
 * message to standard output, a string truncation extension and a view name constant.
 */
namespace WelnoNex.Office.Common;

/// <summary>
/// The add-in's log: writes to the browser console.
/// </summary>
public static class Log
{
    public static void Error(string message) => Write("error", message);

    /// <summary>
    /// The exception's ToString, including its stack trace, follows the message after a colon.
    /// </summary>
    public static void Error(string message, Exception exception) => Write("error", $"{message}: {exception}");

    public static void Error(Exception exception) => Write("error", exception.ToString());

    public static void Warning(string message) => Write("warning", message);

    public static void Info(string message) => Write("info", message);

    public static void Verbose(string message) => Write("verbose", message);

    private static void Write(string level, string message) => Console.WriteLine($"[{level}] {message}");
}

public static class StringExtensions
{
    /// <summary>
    /// Keeps maxLength characters and appends an ellipsis, so the result is one character longer
    /// than maxLength; e.g. "abcdef".Truncate(3) gives "abc…", while "abc".Truncate(3) returns
    /// "abc" unchanged.
    /// </summary>
    public static string Truncate(this string value, int maxLength) =>
        value.Length <= maxLength ? value : value.Substring(0, maxLength) + "…";
}

public static class Views
{
    /// <summary>
    /// The constant's value is its own name, "MessageRead".
    /// </summary>
    public const string MessageRead = nameof(MessageRead);
}
