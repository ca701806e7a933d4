/*
 * Returns the new support session's id, its UTC start and expiry times, and the database login and
 * password issued for it.
 */
using System;

namespace WelnoNex.Core.Types.ServiceResults {
  public class CreateSupportSessionResult {
    public Guid SupportSessionId { get; set; }
    public DateTime StartTimeUtc { get; set; }
    public DateTime ExpiryTimeUtc { get; set; }
    public string DatabaseLogin { get; set; }
    public string DatabasePassword { get; set; }
  }
}
