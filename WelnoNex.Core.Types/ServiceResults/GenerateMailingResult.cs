using System;

namespace WelnoNex.Core.Types.ServiceResults {
  public class GenerateMailingResult {
    /// <summary>ApplicationStandard.FmMailing id for newly created mailing item</summary>
    public Guid MailingId { get; set; }
    /// <summary>
    /// Set when the newly created mailing requires approval.
    /// </summary>
    public bool ApprovalRequired { get; set; }
  }
}
