using System;

namespace WelnoNex.Core.Types.ServiceResults {
  /// <summary>
  /// Identifies the notification email created for one portal user.
  /// </summary>
  public class SendPortalUserNotificationResult {
    /// <summary>ApplicationStandard.FmEmail id for email to be sent to the portal user</summary>
    public Guid EmailId { get; set; }
  }
}
