/*
 * Reports the highest application and database access levels available to a user for support
 * sessions.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class GetUserMaximumSupportSessionLevelsResult {
    public SupportSessionApplicationAccessLevel MaximumApplicationAccessLevel { get; set; }
    public SupportSessionDatabaseAccessLevel MaximumDatabaseAccessLevel { get; set; }
  }
}
