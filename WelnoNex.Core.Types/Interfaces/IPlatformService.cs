/*
 * Declares the WCF service contract for administering entities, fields, indexes, picklists, views,
 * forms, users, teams, roles, navigation sets, workflows, offline profiles, reports, packages,
 * auditing, jobs, mobile devices and SendGrid. Every member carries OperationContract, so each is
 * a separate request/reply operation, and the contract itself enforces no call order. Entities,
 * fields, indexes, picklists and jobs are addressed by string names, while most other items are
 * addressed by Guid. Several Create operations return the new item's Guid, but CreateEntity,
 * CreateField, CreateIndex and CreatePickList return nothing.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;
using WelnoNex.Core.Types.ServiceResults;

namespace WelnoNex.Core.Types.Interfaces
{
    /// <summary>
    /// Contract operations cannot be overloaded unless given distinct names, so a new method needs
    /// a name not already used in this interface.
    /// </summary>
    [ServiceContract]
    public interface IPlatformService
    {
        // Current User

            [OperationContract]
            User GetCurrentUser();

        // Entities

            [OperationContract]
            void CreateEntity(EntitySummary entitySummary, string primaryFieldName, string primaryFieldDisplayName);

            /// <summary>
            /// OperationContract leaves IsOneWay false, so void operations like this one still wait
            /// for the service's reply and pass service faults back to the caller.
            /// </summary>
            [OperationContract]
            void UpdateEntity(EntitySummary entitySummary);

            /// <summary>
            /// Entities are addressed here by a name string, as in GetEntityFields and
            /// GetEntityViews, rather than by a Guid.
            /// </summary>
            [OperationContract]
            void DeleteEntity(string entityName);

        // Deprecated - unused
            [OperationContract]
            void HardDeleteEntity(string entityName);

        // Fields

            [OperationContract]
            void CreateField(BaseFieldDefinition fieldDefinition);

            /// <summary>
            /// Field operations take a BaseFieldDefinition, so any derived definition type sent
            /// through it has to be known to the WCF serializer, or the message cannot be
            /// deserialized.
            /// </summary>
            [OperationContract]
            void UpdateField(BaseFieldDefinition fieldDefinition);

            /// <summary>
            /// A field is addressed by the pair of entity name and field name, which DeleteField
            /// and the field-level security operations also use.
            /// </summary>
            [OperationContract]
            BaseFieldDefinition GetField(string entityName, string fieldName);

            [OperationContract]
            List<BaseFieldDefinition> GetSecuredFields();

            [OperationContract]
            void DeleteField(string entityName, string fieldName);

        // Entity Indexes

            [OperationContract]
            IndexDefinition GetIndex(string name);

            /// <summary>
            /// Indexes are created and updated from an IndexDefinition but fetched and deleted by a
            /// bare name string.
            /// </summary>
            [OperationContract]
            void CreateIndex(IndexDefinition indexDefinition);

            [OperationContract]
            void UpdateIndex(IndexDefinition indexDefinition);

            [OperationContract]
            void DeleteIndex(string name);

        // Picklists

            [OperationContract]
            void CreatePickList(string name, string displayName, CustomizationLevel customizationLevel, bool isCustomizable);

            /// <summary>
            /// Unlike CreatePickList, update takes no CustomizationLevel, so through this contract
            /// that level is set only at creation.
            /// </summary>
            [OperationContract]
            void UpdatePickList(string name, string displayName, bool isCustomizable);

            [OperationContract]
            void DeletePickList(string name);

        // Entity Metadata

            [OperationContract]
            List<EntitySummary> GetEntities();

            [OperationContract]
            List<FieldSummary> GetEntityFields(string entityName);
            

            [OperationContract]
            List<IndexSummary> GetEntityIndexSummaries(string entityName);

            [OperationContract]
            List<Picklist> GetPickLists();

            [OperationContract]
            List<PicklistValueDetails> GetPicklistValues(string picklistName);

            [OperationContract]
            void CreatePicklistValue(PicklistValueDetails picklistValue);

            /// <summary>
            /// Sends several values of one picklist in a single call, using PicklistValue rather
            /// than the PicklistValueDetails used by the single-value operations.
            /// </summary>
            [OperationContract]
            void UpdatePicklistValues(string pickListName, List<PicklistValue> picklistValues);

            [OperationContract]
            void UpdatePicklistValue(PicklistValueDetails picklistValue);

            /// <summary>
            /// A picklist value is identified by its picklist name plus its int value, not by a
            /// Guid.
            /// </summary>
            [OperationContract]
            void DeletePicklistValue(string picklistName, int value);

        // Entity Views

            [OperationContract]
            List<ViewSummary> GetEntityViews(string entityName, ViewScope scope, bool activeOnly);

            /// <summary>
            /// The returned Guid is the id that GetView, UpdateViewStatus, SetDefaultPublicView and
            /// DeleteView take.
            /// </summary>
            [OperationContract]
            Guid CreateView(ViewInfo viewInfo);

            [OperationContract]
            void UpdateView(ViewInfo viewInfo);

            /// <summary>
            /// No entity name is passed, so only the view's Guid identifies which view becomes the
            /// default public view.
            /// </summary>
            [OperationContract]
            void SetDefaultPublicView(Guid viewId);

            [OperationContract]
            ViewInfo GetView(Guid id);

            [OperationContract]
            void DeleteView(Guid id);

        // Entity Forms

            [OperationContract]
            List<BaseFormSummary> GetEntityForms(string entityName, bool activeOnly);

            /// <summary>
            /// BaseForm is a base type here as well, so derived form classes sent or returned must
            /// be registered as known types with the serializer.
            /// </summary>
            [OperationContract]
            Guid CreateForm(BaseForm form);

            [OperationContract]
            void UpdateForm(BaseForm form);

            [OperationContract]
            BaseForm GetForm(Guid id);

            [OperationContract]
            void DeleteForm(Guid id);

        // Entity Mobile Forms

            [OperationContract]
            List<MobileFormSummary> GetEntityMobileForms(string entityName, bool activeOnly);

            /// <summary>
            /// Mobile forms use their own MobileForm and MobileFormSummary types and are kept apart
            /// from the BaseForm operations above.
            /// </summary>
            [OperationContract]
            Guid CreateMobileForm(MobileForm form);

            [OperationContract]
            void UpdateMobileForm(MobileForm form);

            [OperationContract]
            MobileForm GetMobileForm(Guid id);

            [OperationContract]
            void DeleteMobileForm(Guid id);

        // Users

            [OperationContract]
            Guid CreateUser(User user);

            [OperationContract]
            void UpdateUser(User user);

            [OperationContract]
            User GetUserById(Guid id);

            /// <summary>
            /// The DeactivationStatus argument is the only filter on the returned users, and
            /// ActivateUser and DeactivateUser change a single user by Guid.
            /// </summary>
            [OperationContract]
            List<User> GetUsers(DeactivationStatus deactivationStatus);

            [OperationContract]
            void DeleteUser(Guid id);

            [OperationContract]
            void ActivateUser(Guid id);

            [OperationContract]
            void DeactivateUser(Guid id);

        // Many-to-many relationships

            [OperationContract]
            List<ManyToManyRelationship> GetManyToManyRelationships();

            /// <summary>
            /// Many-to-many relationships are created and updated from the whole object but deleted
            /// by a name string alone.
            /// </summary>
            [OperationContract]
            void CreateManyToManyRelationship(ManyToManyRelationship relationship);

            [OperationContract]
            void UpdateManyToManyRelationship(ManyToManyRelationship relationship);

            [OperationContract]
            void DeleteManyToManyRelationship(string name);

        // Setting groups

            [OperationContract]
            Guid CreateSettingGroup(SettingGroup group);

            [OperationContract]
            void UpdateSettingGroup(SettingGroup group);

            /// <summary>
            /// Setting groups and settings are both deleted by Guid, but GetSettingGroups has no
            /// single-item counterpart, unlike GetSetting.
            /// </summary>
            [OperationContract]
            void DeleteSettingGroup(Guid id);

            [OperationContract]
            List<SettingGroup> GetSettingGroups();


        // Settings

            [OperationContract]
            Guid CreateSetting(Setting setting);

            [OperationContract]
            void UpdateSetting(Setting setting);

            [OperationContract]
            void DeleteSetting(Guid id);

            [OperationContract]
            Setting GetSetting(Guid id);

            [OperationContract]
            List<Setting> GetSettings();

        // Entity Owners

            [OperationContract]
            void EnableOwners(string entityName, Guid initialOwnerId);

            /// <summary>
            /// Disable takes only the entity name, whereas EnableOwners above also needs an initial
            /// owner Guid, and EnableDatasets and DisableDatasets follow the same split.
            /// </summary>
            [OperationContract]
            void DisableOwners(string entityName);

            [OperationContract]
            void EnableDatasets(string entityName, Guid initialDatasetId);

            [OperationContract]
            void DisableDatasets(string entityName);

            /// <summary>
            /// Truncate is switched on and off per entity by name, with no extra argument in either
            /// direction.
            /// </summary>
            [OperationContract]
            void EnableTruncate(string entityName);

            [OperationContract]
            void DisableTruncate(string entityName);
        
        // Datasets

            [OperationContract]
            List<NameAndId> GetDatasets();

        // Teams

            [OperationContract]
            List<NameAndId> GetTeams();

            /// <summary>
            /// Teams are created from a name alone, and the member, role and navigation-set
            /// operations below all take the team Guid plus a list of Guids.
            /// </summary>
            [OperationContract]
            Guid CreateTeam(string name);

            [OperationContract]
            void UpdateTeam(Guid id, string name);

            [OperationContract]
            void DeleteTeam(Guid id);

            [OperationContract]
            List<User> GetTeamMembers(Guid teamId);

            /// <summary>
            /// Because this takes a list, several users can be added in one call, and
            /// DeleteTeamMembers removes a list the same way.
            /// </summary>
            [OperationContract]
            void AddTeamMembers(Guid teamId, List<Guid> userIds);

            [OperationContract]
            void DeleteTeamMembers(Guid teamId, List<Guid> userIds);

            [OperationContract]
            List<NameAndId> GetTeamRoles(Guid teamId);

            [OperationContract]
            void AddTeamRoles(Guid teamId, List<Guid> roleIds);

            [OperationContract]
            void DeleteTeamRoles(Guid teamId, List<Guid> roleIds);

            [OperationContract]
            List<NameAndId> GetTeamNavigationSets(Guid teamId);

            [OperationContract]
            void AddTeamNavigationSets(Guid teamId, List<Guid> navigationSetIds);

            [OperationContract]
            void DeleteTeamNavigationSets(Guid teamId, List<Guid> navigationSetIds);

        // Roles

            [OperationContract]
            List<NameIdAndLevel> GetRoles();

            /// <summary>
            /// GetRoles returns NameIdAndLevel entries, while this returns the full Role for one
            /// Guid.
            /// </summary>
            [OperationContract]
            Role GetRole(Guid roleId);

            [OperationContract]
            Guid CreateRole(Role role);

            [OperationContract]
            void UpdateRole(Role role);

            [OperationContract]
            void DeleteRole(Guid id);

        // SQL Views

            [OperationContract]
            void RecreateSqlView(string entityName);

            /// <summary>
            /// The dropFirst flag exists only on the all-views rebuild, and RecreateSqlView for a
            /// single entity takes no such flag.
            /// </summary>
            [OperationContract]
            void RecreateAllSqlViews(bool dropFirst);


        // Package Upgrade

            [OperationContract]
            ApplicationPackageFile GetApplicationPackageFile();

            /// <summary>
            /// Takes a from and a to package file string and returns an UpgradePackageFile built
            /// for that pair.
            /// </summary>
            [OperationContract]
            UpgradePackageFile GetUpgradePackageFile(string fromPackageFile, string toPackageFile);

            [OperationContract]
            ClientPackageFile GetClientPackageFile();

            [OperationContract]
            void ImportApplicationPackage(string packageFile);

            [OperationContract]
            void ImportClientPackage(string packageFile);

            /// <summary>
            /// This is the only import operation here that returns a result object, since
            /// ImportApplicationPackage and ImportClientPackage return nothing.
            /// </summary>
            [OperationContract]
            ImportPackageResult ImportUpgradePackage(string packageFile);
        // Version Management

            [OperationContract]
            VersionNumber GetVersion(string versionName);

            /// <summary>
            /// Takes the same versionName string as GetVersion but answers with a bool, so callers
            /// can check for a version before reading it.
            /// </summary>
            [OperationContract]
            bool VersionExists(string versionName);

        // Azure

            [OperationContract]
            Guid GetTenantId();

        // Navigation Sets

            [OperationContract]
            List<NameIdAndLevel> GetNavigationSetNames();

            /// <summary>
            /// Navigation sets follow the same pattern as roles, with a NameIdAndLevel list for
            /// browsing and a full object fetched by Guid.
            /// </summary>
            [OperationContract]
            NavigationSet GetNavigationSet(Guid id);

            [OperationContract]
            Guid CreateNavigationSet(NavigationSet set);

            [OperationContract]
            void UpdateNavigationSet(NavigationSet set);

            [OperationContract]
            void DeleteNavigationSet(Guid id);

        // dependencies
            [OperationContract]
            List<Dependency> GetDependencies(GetDependenciesParameters parameters);

        // time zones
            [OperationContract]
            List<NameAndDisplayName> GetAllTimeZones();

        // Views

            [OperationContract]
            void UpdateViewStatus(Guid viewId, ItemStatus status);

        // Forms

            [OperationContract]
            void UpdateFormStatus(Guid formId, ItemStatus status);

        // Mobile Forms

            [OperationContract]
            void UpdateMobileFormStatus(Guid formId, ItemStatus status);

        // Auditing

            [OperationContract]
            AuditQueryResult GetAuditActions(AuditQuery query);

            /// <summary>
            /// Audit actions and audit operations each have their own query type and their own
            /// result type.
            /// </summary>
            [OperationContract]
            AuditOperationQueryResult GetAuditOperations(AuditOperationQuery query);

            [OperationContract]
            bool IsAuditingEnabled();

            /// <summary>
            /// EnableAuditing and DisableAuditing take no arguments, so they switch auditing as a
            /// whole, and IsAuditingEnabled reports the state as a bool.
            /// </summary>
            [OperationContract]
            void EnableAuditing();

            [OperationContract]
            void DisableAuditing();

            /// <summary>
            /// Field-level security is toggled per field by entity name and field name.
            /// </summary>
            [OperationContract]
            void EnableFieldLevelSecurity(string entityname, string fieldname);

            [OperationContract]
            void DisableFieldLevelSecurity(string entityname, string fieldname);

        // Workflows

            /// <summary>
            /// Gets a list of workfows
            /// </summary>
            [OperationContract]
            List<WorkflowSummary> GetWorkflows();

            /// <summary>
            /// Gets a workflow
            /// </summary>
            [OperationContract]
            Workflow GetWorkflow(Guid id);

            /// <summary>
            /// Creates a workflow.
            /// </summary>
            [OperationContract]
            Guid CreateWorkflow(Workflow workflow);

            /// <summary>
            /// Updates a workflow
            /// </summary>
            [OperationContract]
            void UpdateWorkflow(Workflow workflow);

            /// <summary>
            /// Deletes a workflow.
            /// </summary>
            [OperationContract]
            void DeleteWorkflow(Guid id);

            /// <summary>
            /// Updates the status of a workflow or a revision.
            /// </summary>
            [OperationContract]
            void UpdateWorkflowStatus(Guid id, WorkflowStatus status);

        // OfflineProfiles

            [OperationContract]
            List<OfflineProfileSummary> GetOfflineProfileSummaries(ItemStatus itemStatus);

            /// <summary>
            /// Offline profiles are listed by ItemStatus, and that status is changed through
            /// UpdateOfflineProfileStatus, separately from the full UpdateOfflineProfile.
            /// </summary>
            [OperationContract]
            OfflineProfile GetOfflineProfile(Guid id);

            [OperationContract]
            Guid CreateOfflineProfile(OfflineProfile offlineProfile);

            [OperationContract]
            void UpdateOfflineProfile(OfflineProfile offlineProfile);

            [OperationContract]
            void DeleteOfflineProfile(Guid id);

            [OperationContract]
            void UpdateOfflineProfileStatus(Guid id, ItemStatus status);

        // Reports

            [OperationContract]
            List<ReportSummary> GetReportSummaries(bool deactivated);

            [OperationContract]
            bool ReportExists(string fileName, string displayName);

            [OperationContract]
            Report GetReport(Guid reportId);

            [OperationContract]
            Guid CreateReport(Report report);

            [OperationContract]
            void UpdateReport(Report report);

            [OperationContract]
            void DeleteReport(Guid reportId);

            /// <summary>
            /// Takes only the report Guid, and ActivateReport and DeactivateReport further down are
            /// keyed by that Guid as well.
            /// </summary>
            [OperationContract]
            void RepublishReport(Guid reportId);

        // Service Accounts
            [OperationContract]
            void SetUserAsServiceAccount(Guid userId, string password);

            /// <summary>
            /// SetUserAsServiceAccount needs a password along with the user Guid, while reverting
            /// takes only the Guid.
            /// </summary>
            [OperationContract]
            void SetUserAsNonServiceAccount(Guid userId);

        // Mobile Admin
            [OperationContract]
            List<MobileDevice> GetMobileDevices();

            [OperationContract]
            void BlockMobileDevice(Guid id);

            [OperationContract]
            void UnblockMobileDevice(Guid id);

            /// <summary>
            /// A wipe request can be withdrawn through CancelMobileDeviceWipe, just as blocking is
            /// reversed through UnblockMobileDevice.
            /// </summary>
            [OperationContract]
            void RequestMobileDeviceWipe(Guid id);

            [OperationContract]
            void CancelMobileDeviceWipe(Guid id);

            [OperationContract]
            void DeleteMobileDevice(Guid id);

        // Reports

            [OperationContract]
            void ActivateReport(Guid id);

            [OperationContract]
            void DeactivateReport(Guid id);

        // Scheduled Jobs

            [OperationContract]
            List<OrganizationJob> GetOrganizationJobs();

            [OperationContract]
            void EnableJob(string jobName);

            [OperationContract]
            void DisableJob(string jobName);

            [OperationContract]
            void ResetJobStatistics(string jobName);

        // Log entries - for troubleshooting workflows

            [OperationContract]
            List<LogEntry> GetLogEntries(LoggingLevel? maxLevel);

        // Batch operations to import configuration data.

            [OperationContract]
            void BatchCreateEntities(string csvFile);

        // SendGrid

            [OperationContract]
            List<SendGridDomainInfo> GetSendGridDomains();

            /// <summary>
            /// SendGrid domains are validated and deleted by an int id, while AddSendGridDomain
            /// takes the domain string.
            /// </summary>
            [OperationContract]
            ValidateSendGridDomainResponse ValidateSendGridDomain(int domainId);

            [OperationContract]
            AddSendGridDomainResponse AddSendGridDomain(string domain);

            [OperationContract]
            void DeleteSendGridDomain(int domainId);

            [OperationContract]
            List<SendGridBounceInfo> GetSendGridBounces();

            /// <summary>
            /// Bounces and blocks can be removed for a list of addresses or all at once through
            /// DeleteAllBounces and DeleteAllBlocks.
            /// </summary>
            [OperationContract]
            void DeleteBounces(List<string> emailaddresses);

            [OperationContract]
            void DeleteAllBounces();

            [OperationContract]
            List<SendGridBlockInfo> GetSendGridBlocks();

            [OperationContract]
            void DeleteBlocks(List<string> emailaddresses);

            [OperationContract]
            void DeleteAllBlocks();

            /// <summary>
            /// Takes no arguments and returns a response object rather than a bare bool.
            /// </summary>
            [OperationContract]
            IsSendGridConfiguredResponse IsSendGridConfigured();
    }
}
