/*
 * Appends a string to a StringBuilder only if it has visible characters, and then adds the
 * optional separator after it.
 */
namespace WelnoNex.Blazor.Shared.Extensions;

using System.Text;

public static class StringBuilderExtensions
{
  public static void AppendIfNotNullOrWhitespace(this StringBuilder sb, string value, string separator = null)
  {
    if (!string.IsNullOrWhiteSpace(value))
    {
      sb.Append(value);
      // A blank value adds no separator either, so no separator is left on its own.
      if (separator != null)
      {
        sb.Append(separator);
      }
    }
  }
}
