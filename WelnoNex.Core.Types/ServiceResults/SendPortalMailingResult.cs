using System;

namespace WelnoNex.Core.Types.ServiceResults {
  /// <summary>
  /// Identifies the mailing created for the portal.
  /// </summary>
  public class SendPortalMailingResult {
    /// <summary>ApplicationStandard.FmMailing id for portal mailing</summary>
    public Guid MailingId { get; set; }
  }
}
