/*
 * Holds, for one user login, the maximum support-session access levels for application and
 * database and the master panel access level.
 */
namespace WelnoNex.Core.Types.Model
{
    public class MasterPermission
    {
        public string UserLogin { get; set; }
        public SupportSessionApplicationAccessLevel MaxSupportSessionApplicationAccessLevel { get; set; }

        public SupportSessionDatabaseAccessLevel MaxSupportSessionDatabaseAccessLevel { get; set; }

        public MasterPanelAccessLevel MasterPanelAccessLevel { get; set; }
    }
}
