using System;

namespace WelnoNex.Core.Types.ServiceResults {
  /// <summary>
  /// Identifies the notification email created for the portal administrators.
  /// </summary>
  public class SendPortalAdministratorNotificationResult {
    /// <summary>ApplicationStandard.FmEmail id for email to be sent to the portal administrators</summary>
    public Guid EmailId { get; set; }
  }
}
