using System;

namespace WelnoNex.Core.Types.ServiceResults {
  /// <summary>
  /// Caller identity plus tenant, organization and time zone; only the string members can be null,
  /// the ids are value types.
  /// </summary>
  public class GetCurrentUserAndNameResult {
    /// <summary>The id of the user associated with the security credentials that this call was made under.</summary>
    public Guid UserId { get; set; }
    public Guid TenantId { get; set; }
    public Guid OrganizationId { get; set; }
    /// <summary>User name of the current user associated with session security credentials</summary>
    public string UserName { get; set; }
    /// <summary>Organization that the current FM user belongs to</summary>
    public string OrganizationName { get; set; }
    public string OrganizationDisplayName { get; set; }
    public bool OnPremise { get; set; }
    /// <summary>Who the web service considers the current user; null if unauthenticated.</summary>
    public string EffectiveLogin { get; set; }
    /// <summary>
    /// Time zone identifier string for the current user.
    /// </summary>
    public string TimezoneId { get; set; }
  }
}
