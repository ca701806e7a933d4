/*
 * Rewrites the inline attachment links in email HTML so that they point at the org's blazorservice
 * download endpoint.
 */
namespace WelnoNex.Blazor.Shared.Helpers;

using System.Text.RegularExpressions;

public static class EmailHelper
{
  public static string ReplaceInlineImages(string org, string originalHtml)
  {
    var reg = new Regex("ActivityAttachment.ashx\\?id=(?<activityattachmentid>[0-9a-fA-F]{8}\\-[0-9a-fA-F]{4}\\-[0-9a-fA-F]{4}\\-[0-9a-fA-F]{4}\\-[0-9a-fA-F]{12})", RegexOptions.IgnoreCase);

    // For example "ActivityAttachment.ashx?id=<guid>" becomes
    // "{org}/blazorservice/downloadactivityattachment?activityAttachmentId=<guid>". Null HTML
    // returns an empty string.
    return originalHtml != null ? reg.Replace(originalHtml, $"{org}/blazorservice/downloadactivityattachment?activityAttachmentId=${{activityattachmentid}}") : string.Empty;
  }
}
