/*
 * Builds absolute blazorservice URLs from a page URL. GetOrgFromUrl takes the first path segment
 * as the org. GetServiceUrl puts that org, or one passed in, before "blazorservice/{methodName}",
 * adds the escaped query parameters, and resolves the result against the page URL's scheme, host
 * and port.
 */
namespace WelnoNex.Blazor.Shared.Helpers;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

public static class OrgUrlHelper
{
  public static string GetOrgFromUrl(string url)
  {
    var uri = new Uri(url);

    var parts = uri.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

    return parts.Length == 0 ? null : parts[0];
  }

  public static string GetServiceUrl(
    string url,
    string methodName,
    IEnumerable<(string ParameterName, object ParameterValue)> parameters = null,
    string org = null)
  {
    if (string.IsNullOrWhiteSpace(url))
    {
      throw new ArgumentOutOfRangeException(nameof(url), "Cannot be null or whitespace");
    }

    var sb = new StringBuilder();

    // We default to getting the org from the URL, but allow it to be overridden.
    org = org ?? OrgUrlHelper.GetOrgFromUrl(url);

    if (org != null)
    {
      sb.Append(org);
      sb.Append('/');
    }

    sb.Append("blazorservice/");

    sb.Append(methodName);

    if (parameters != null)
    {
      var first = true;
      foreach (var parameter in parameters)
      {
        if (first)
        {
          sb.Append('?');
          first = false;
        }
        else
        {
          sb.Append('&');
        }

        sb.Append(parameter.ParameterName);
        sb.Append('=');
        // ParameterValue must be non-null, because ToString is called on it before escaping.
        sb.Append(Uri.EscapeDataString(parameter.ParameterValue.ToString()));
      }
    }

    var originalUri = new Uri(url);

    var resultUri = new Uri(new Uri(originalUri.GetLeftPart(System.UriPartial.Authority)), sb.ToString());

    return resultUri.ToString();
  }
}
