/*
 * WCF service contract for administration across organizations: support sessions, organizations,
 * tenants and their links, report publishing, upgrade packages and SendGrid sub-users. Every
 * member carries OperationContract, so each is exposed by the service. The bulk report and upgrade
 * operations take a list of organization names and return a result object. CreateOrganization is
 * kept but marked obsolete in favour of CreateNewOrganization, which takes a single request
 * object.
 */
using System.Collections.Generic;
using System.ServiceModel;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;
using WelnoNex.Core.Types.ServiceResults;

namespace WelnoNex.Core.Types.Interfaces
{
    using System;

    /// <summary>
    /// ServiceContract on the interface, together with OperationContract on each method, is what
    /// exposes these members through System.ServiceModel. A method added without OperationContract
    /// would not be callable remotely.
    /// </summary>
    [ServiceContract]
    public interface IMasterService
    {
        [OperationContract]
        string GetCurrentUserLogin();

        [OperationContract]
        List<SupportSession> GetAllUserSupportSessions();

        [OperationContract]
        CreateSupportSessionResult CreateSupportSession(CreateSupportSessionRequest request);

        [OperationContract]
        GetUserMaximumSupportSessionLevelsResult GetUserMaximumSupportSessionLevels();

        [OperationContract]
        void ExpireSupportSession(Guid sessionId);

        [OperationContract]
        List<Organization> GetOrganizations();

        [OperationContract]
        List<Organization> FindOrganizations(string searchText);

        [OperationContract]
        List<Tenant> GetTenants();

        [OperationContract]
        List<OrganizationVersions> GetAllOrganizationVersions();

        [OperationContract]
        List<OrganizationReportStatus> GetAllOrganizationReportStatuses();

        [OperationContract]
        OrganizationReportStatus GetOrganizationReportStatus(string organizationName);

        [OperationContract]
        List<OrganizationAdminUser> GetAllOrganizationAdminUsers();

        /// <summary>
        /// One package body goes with a list of organization names in a single call.
        /// </summary>
        [OperationContract]
        ApplyUpgradePackageResult ApplyUpgradePackage(List<string> organizationNames, string packageBody);

        [OperationContract]
        PublishMissingReportsResult PublishMissingReports(List<string> organizationNames);

        [OperationContract]
        PublishUpdatedReportsResult PublishUpdatedReports(List<string> organizationNames);

        [OperationContract]
        DeleteOrphanedReportsResult DeleteOrphanedReports(List<string> organizationNames);

        /// <summary>
        /// Still exposed as an operation; Obsolete only points callers to CreateNewOrganization,
        /// which takes one request object instead of five arguments.
        /// </summary>
        [Obsolete("Replaced by CreateNewOrganization")]
        [OperationContract]
        void CreateOrganization(string name, string displayName, string appPackageFile, Guid tenantId, string adminUser);

        [OperationContract]
        void CreateNewOrganization(CreateNewOrganizationRequest request);

        [OperationContract]
        void CreateTenant(Guid id, string displayName);

        [OperationContract]
        void AddTenantOrganization(Guid tenantId, string organizationName, bool isDefault);

        [OperationContract]
        Guid LookupAzureTenantId(string domainName);

        [OperationContract]
        List<SendGridSubUser> GetSendGridSubUsers();

        [OperationContract]
        CreateSendGridSubUserResponse CreateSendGridSubUser(CreateSendGridSubUserRequest request);

        [OperationContract]
        List<TenantOrganization> GetTenantOrganizations();

    }
}
