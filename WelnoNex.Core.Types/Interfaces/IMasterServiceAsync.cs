using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;
using WelnoNex.Core.Types.ServiceResults;

namespace WelnoNex.Core.Types.Interfaces
{
    /// <summary>
    /// Every member returns a Task, so callers await completion. This interface carries no WCF
    /// contract attributes, unlike the synchronous service contracts beside it.
    /// </summary>
    public interface IMasterServiceAsync
    {
        // Support Sessions

        Task<string> GetCurrentUserLoginAsync();
        Task<List<SupportSession>> GetAllUserSupportSessionsAsync();
        Task<CreateSupportSessionResult> CreateSupportSessionAsync(CreateSupportSessionRequest request);
        Task<GetUserMaximumSupportSessionLevelsResult> GetUserMaximumSupportSessionLevelsAsync();
        Task ExpireSupportSessionAsync(Guid sessionId);

        // Organizations

        Task<List<Organization>> GetOrganizationsAsync();
        Task<List<Organization>> FindOrganizationsAsync(string searchText);
        Task<List<Tenant>> GetTenantsAsync();
        Task<List<OrganizationVersions>> GetAllOrganizationVersionsAsync();
        Task<List<OrganizationReportStatus>> GetAllOrganizationReportStatusesAsync();
        Task<OrganizationReportStatus> GetOrganizationReportStatusAsync(string organizationName);        
        Task<List<OrganizationAdminUser>> GetAllOrganizationAdminUsersAsync();
        /// <summary>
        /// Bulk operations like this one take organization names, not ids, and report their outcome
        /// through a result type rather than a bare Task.
        /// </summary>
        Task<ApplyUpgradePackageResult> ApplyUpgradePackageAsync(List<string> organizationNames, string packageBody);
        Task<PublishMissingReportsResult> PublishMissingReportsAsync(List<string> organizationNames);
        Task<PublishUpdatedReportsResult> PublishUpdatedReportsAsync(List<string> organizationNames);
        Task<DeleteOrphanedReportsResult> DeleteOrphanedReportsAsync(List<string> organizationNames);
        /// <summary>
        /// The Obsolete attribute makes every call site raise a compiler warning.
        /// CreateNewOrganizationAsync below takes a single request object instead of five
        /// positional arguments.
        /// </summary>
        [Obsolete("Replaced by CreateOrganizationAsync")]
        Task CreateOrganizationAsync(string name, string displayName, string appPackageFile, Guid tenantId, string adminUser);
        Task CreateNewOrganizationAsync(CreateNewOrganizationRequest request);
        

        // Tenant management

        Task CreateTenantAsync(Guid id, string displayName);
        Task AddTenantOrganizationAsync(Guid tenantId, string organizationName, bool isDefault);

        // Cloud-only services

        // The service layer does not use these.  This method is used to install an Azure tenant ID when
        // an org is created and then linked up to a tenant ID.
        Task<Guid> LookupAzureTenantIdAsync(string domainName);

        // For managing SendGrid users within the Admin Console for marketing settings.
        Task<List<SendGridSubUser>> GetSendGridSubUsersAsync();
        Task<CreateSendGridSubUserResponse> CreateSendGridSubUserAsync(CreateSendGridSubUserRequest request);

        // Leaf and Tenant Network related.
        Task<List<TenantOrganization>> GetTenantOrganizationsAsync();
    }
}
