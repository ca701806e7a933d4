/*
 * Carries an organization's login, connection and server details. The constructor fills in the
 * identity and connection fields, while the server, credential, auditing and on-premise properties
 * keep their defaults until a caller sets them. ClientInfoAndTenantId pairs this object with a
 * tenant id.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class ClientInfo
    {
        #region Public Constructors

        /// <summary>
        /// Every ClientInfo built here gets OrganizationPlatformType WelnoNex, whatever its
        /// organization type; callers change it afterward if needed.
        /// </summary>
        public ClientInfo(OrganizationType organizationType, string rawLogin, string effectiveLogin,
            string connectionString, Guid cacheId, string organizationName, string organizationDisplayName)
        {
            OrganizationType = organizationType;
            RawLogin = rawLogin;
            EffectiveLogin = effectiveLogin;
            ConnectionString = connectionString;
            CacheId = cacheId;
            OrganizationName = organizationName;
            OrganizationDisplayName = organizationDisplayName;
            OrganizationPlatformType = PlatformType.WelnoNex;
        }

        #endregion

        #region Public Properties

        public OrganizationType OrganizationType { get; set; }
        public string RawLogin { get; set; }
        public string EffectiveLogin { get; set; }
        public string ConnectionString { get; set; }
        public Guid CacheId { get; set; }
        public string OrganizationName { get; set; }
        public string OrganizationDisplayName { get; set; }

        public PlatformType OrganizationPlatformType { get; set; }
        /// <summary>
        /// Not set by the constructor, so it starts false until a caller assigns it.
        /// </summary>
        public bool OnPremise { get; set; }

        public ServerType ServerType { get; set; }
        public string ServerName { get; set; }
        public string ServerLogin { get; set; }
        public string ServerPassword { get; set; }
        public string ReportUserPassword { get; set; }
        public string DatabaseName { get; set; }
        public bool AuditingEnabled { get; set; }
        public string MainDbConnectionString { get; set; }

        #endregion
    }

    /// <summary>
    /// The parameterless constructor leaves ClientInfo null and TenantId as Guid.Empty.
    /// </summary>
    public class ClientInfoAndTenantId
    {
        #region Public Constructors

        public ClientInfoAndTenantId()
        {
        }

        public ClientInfoAndTenantId(ClientInfo clientInfo, Guid tenantId)
        {
            ClientInfo = clientInfo;
            TenantId = tenantId;
        }

        #endregion

        #region Public Properties

        public ClientInfo ClientInfo { get; set; }
        public Guid TenantId { get; set; }

        #endregion
    }
}
