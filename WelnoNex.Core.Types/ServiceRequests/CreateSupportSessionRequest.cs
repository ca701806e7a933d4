/*
 * Asks for a support session in one organization, with separate application and database access
 * levels.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  public class CreateSupportSessionRequest {
    public string OrganizationName { get; set; }
    public SupportSessionApplicationAccessLevel ApplicationAccessLevel { get; set; }
    public SupportSessionDatabaseAccessLevel DatabaseAccessLevel { get; set; }
    /// <summary>
    /// A plain int; nothing here checks its range or sign.
    /// </summary>
    public int RequestedDurationMinutes { get; set; }
    public string Reason { get; set; }
  }
}
