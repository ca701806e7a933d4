/*
 * Holds an organization's report server address and logon; IntegratedSecurity is kept separately
 * from the logon and password.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ClientReportServerInfo
    {
        #region Public Properties

        public string OrganizationName { get; set; }
        public string ReportServerUrl { get; set; }
        public string ReportServerLogon { get; set; }
        public string ReportServerPassword { get; set; }
        public bool IntegratedSecurity { get; set; }

        #endregion
    }
}
