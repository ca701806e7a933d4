/*
 * Declares the WCF service contract through which clients reach the business layer: one interface
 * whose methods are all marked OperationContract and so all become request-reply operations. The
 * operations cover item and metadata access, view and query data, email and appointment tracking,
 * mailings, reporting, portals, offline sync and instrument analytics. The contract holds no state
 * and enforces no call order. Whatever links one call to the next, such as the Guid values some
 * operations return and others accept, travels through the caller's arguments. Every parameter and
 * result type must be serializable by WCF, which is why the shapes come from the referenced model,
 * request and result namespaces.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;
using WelnoNex.Core.Types.ServiceResults;
using WelnoNex.Core.Types.BusinessModel;

namespace WelnoNex.Core.Types.Interfaces
{
    /// <summary>
    /// ServiceContract has no Name or Namespace here, so WCF takes the contract name from the
    /// interface name. It builds each operation's default action from that name and the method
    /// name. Renaming the interface or any method therefore changes what clients must send, and
    /// client proxies built from the earlier contract stop matching. Adding a method forces every
    /// implementing class to implement it before it compiles, and clients only see it once their
    /// proxies are regenerated.
    /// </summary>
    [ServiceContract]
    public interface IBusinessService
    {
        /// <summary>
        /// GetNewUserInfo and the other parameterless operations take nothing from the request
        /// body. Any difference between results for two callers must therefore come from the
        /// service side, not from the arguments. Each still costs a full request and reply.
        /// </summary>
        [OperationContract]
        NewUserInfo GetNewUserInfo();

        /// <summary>
        /// GetCacheId returns only the Guid. GetCacheIdAndUserId returns a pair in one reply, so a
        /// caller that needs both values makes one round trip rather than two.
        /// </summary>
        [OperationContract]
        Guid GetCacheId();

        [OperationContract]
        CacheIdAndUserId GetCacheIdAndUserId();

        [OperationContract]
        FormDefinition GetFormDefinition(string entityName);

        /// <summary>
        /// This is a separate operation rather than an overload of GetFormDefinition because WCF
        /// requires operation names within one contract to be unique. The same rule gives distinct
        /// names to pairs such as GetLookupViewData and GetLookupViewDataForNewItem, or
        /// TrackAppointment and TrackAppointmentWithOwner. A new overload sharing a method name
        /// would stop the contract from loading unless its OperationContract sets a different Name.
        /// </summary>
        [OperationContract]
        FormDefinition GetFormDefinitionForUsage(string entityName, FormUsage formUsage);

        /// <summary>
        /// ItemStatus crosses the wire as an enum, and DataContractSerializer writes enums by
        /// member name. A member added on one side is unreadable on the other until both sides
        /// share the new definition, so such a value fails deserialization instead of arriving as a
        /// number.
        /// </summary>
        [OperationContract]
        GetViewNamesResult GetViewNames(string entityName, ItemStatus status);

        [OperationContract]
        ViewDefinition GetViewDefinition(string entityName, Guid id, bool isUserView);

        [OperationContract]
        ViewDefinition GetAssociatedViewDefinition(string entityName);

        [OperationContract]
        ViewDefinition GetLookupViewDefinition(string entityName);

        [OperationContract]
        List<NameAndId> GetAllUserViews();

        [OperationContract]
        EntityDefinition GetEntityDefinition(string entityName);

        [OperationContract]
        EntityDefinition GetEntityDefinitionIfExists(string entityName);

        [OperationContract]
        List<NameAndDisplayName> GetChildEntityNames(string parentEntityName);

        /// <summary>
        /// CreateItem receives no id and hands back a Guid. CreateItemWithId, below, takes the Guid
        /// from the caller and also returns one, so a caller of that variant can compare the
        /// returned value with the id it sent.
        /// </summary>
        [OperationContract]
        Guid CreateItem(string entityName, FieldValues fieldValues);

        /// <summary>
        /// CreateItems takes no entity name. Anything needed to handle each Item must come from the
        /// Item objects themselves. BulkCreateItems, next, names one entity for the whole list.
        /// </summary>
        [OperationContract]
        void CreateItems(List<Item> items);

        [OperationContract]
        void BulkCreateItems(string entityName, List<Item> items);

        /// <summary>
        /// The key and data field names are sent as plain string lists, apart from fieldValuesList,
        /// which holds one FieldValues per row. Nothing in the signature ties the names to the
        /// entries in each FieldValues, so keeping them consistent is left to the caller and the
        /// implementing service. An empty fieldValuesList still sends the filter and both name
        /// lists.
        /// </summary>
        [OperationContract]
        void UpsertItems(string entityName, FilterGroup filter, List<string> keyFields, List<string> dataFields, List<FieldValues> fieldValuesList);

        [OperationContract]
        Guid CreateItemWithId(string entityName, Guid id, FieldValues fieldValues);

        [OperationContract]
        void UpdateItem(string entityName, Guid id, FieldValues fieldValues);

        /// <summary>
        /// A List parameter is serialized as a sequence, and DataContractSerializer writes null and
        /// an empty list differently. The service can therefore tell a caller that passed no
        /// fieldNames from one that passed an empty list. The same holds for every List parameter
        /// in this contract.
        /// </summary>
        [OperationContract]
        Item GetItem(string entityName, Guid id, List<string> fieldNames);

        [OperationContract]
        ItemCollection GetItems(Query query);

        /// <summary>
        /// Each of these nine parameters becomes its own element in the request body, named after
        /// the parameter. Renaming a parameter, even with its type unchanged, breaks callers built
        /// from the old contract. GetViewData and its siblings take a single ViewDataRequest
        /// instead, so new inputs for them become members of that type rather than new operation
        /// parameters.
        /// </summary>
        [OperationContract]
        ItemCollection GetViewItems(string entityName, Guid viewId, FilterGroup filter, EntityJoin join, List<SortDef> sortDefs, PageDetails pageDetails, string quickFindValue, ViewSourceType viewSourceType, ViewPreFilter preFilter);

        [OperationContract]
        ItemCollection GetViewData(ViewDataRequest request);

        /// <summary>
        /// The exported file comes back as FileNameAndBytes inside the reply message. Its full size
        /// counts against the client binding's maximum received message size, and the whole file is
        /// buffered rather than streamed.
        /// </summary>
        [OperationContract]
        FileNameAndBytes GetViewDataExcelExport(ViewDataRequest request);

        [OperationContract]
        ItemCollection GetDynamicViewData(DynamicViewDataRequest request);

        [OperationContract]
        ItemCollection GetAdvancedFindViewData(ViewDataRequest request, FilterGroup filter, List<EntityJoin> joins);

        [OperationContract]
        ItemCollection GetAssociatedViewData(ViewDataRequest request, EntityNameAndId context, string filterField);

        [OperationContract]
        ItemCollection GetTwoLevelAssociatedViewData(ViewDataRequest request, EntityNameAndId context, string filterField, string filterField2);

        [OperationContract]
        ItemCollection GetManyToManyAssociatedViewData(ViewDataRequest request, EntityNameAndId context, string relationship);

        [OperationContract]
        ItemCollection GetLookupViewData(ViewDataRequest request, FilterCriteria additionalFilter);

        [OperationContract]
        ItemCollection GetLookupViewDataForNewItem(ViewDataRequest request, FilterCriteria additionalFilter, Guid newItemId);

        [OperationContract]
        string GetQuerySql(Query query);

        [OperationContract]
        Guid TrackEmail(RawEmail email);

        [OperationContract]
        Guid SendAndTrackEmail(SendAndTrackEmailRequest request);

        /// <summary>
        /// UntrackEmail, like UntrackAppointment below, returns a Boolean. A false result arrives
        /// as a normal reply and raises no fault, so callers have to read the value to learn the
        /// outcome.
        /// </summary>
        [OperationContract]
        bool UntrackEmail(Guid emailId);

        [OperationContract]
        List<NavigationSet> GetNavigationSets(ClientApplicationType clientApplicationType);

        [OperationContract]
        List<ActivityLink> GetActivityLinks(Guid activityId);

        [OperationContract]
        GetCurrentUserResult GetCurrentUser();

        [OperationContract]
        GetCurrentUserAndNameResult GetCurrentUserAndName();

        [OperationContract]
        GetCurrentUserStatusResult GetCurrentUserStatus();

        /// <summary>
        /// GetCurrentUserStatusForDevice returns the same GetCurrentUserStatusResult type as
        /// GetCurrentUserStatus but also sends a free-form deviceInfo string. The contract places
        /// no format or length rule on that string.
        /// </summary>
        [OperationContract]
        GetCurrentUserStatusResult GetCurrentUserStatusForDevice(string deviceInfo);

        [OperationContract]
        GetEmailLinksResult GetEmailLinks(Guid emailId);

        /// <summary>
        /// This operation returns nothing, but no operation here sets IsOneWay. The caller still
        /// blocks until the service replies, and an exception on the service side reaches the
        /// caller as a fault. The same holds for every void operation in this contract.
        /// </summary>
        [OperationContract]
        void UpdateItemStatus(string entityType, Guid id, ItemStatus status);

        [OperationContract]
        Boolean CheckItemExists(string entityName, string idFieldname, Guid id);

        /// <summary>
        /// The two entity id and type pairs are positional. Swapping them yields a different
        /// request, and whether the service treats the relationship as ordered is decided there.
        /// DisassociateManyToMany takes the same five arguments in the same order.
        /// </summary>
        [OperationContract]
        void AssociateManyToMany(string relationshipName, Guid entity1Id, string entity1Type, Guid entity2Id, string entity2Type);

        [OperationContract]
        void DisassociateManyToMany(string relationshipName, Guid entity1Id, string entity1Type, Guid entity2Id, string entity2Type);

        [OperationContract]
        void AddListMember(Guid listId, Guid itemId);

        [OperationContract]
        void RemoveListMember(Guid listId, Guid itemId);

        [OperationContract]
        Guid TrackAppointment(OutlookAppointment appointment);

        [OperationContract]
        Guid TrackAppointmentWithOwner(OutlookAppointment appointment, Guid ownerId);

        [OperationContract]
        Boolean UntrackAppointment(Guid appointmentId);

        [OperationContract]
        CookieValueCollection GetCookies();

        [OperationContract]
        void DeleteItem(string entityName, Guid entityId);

        [OperationContract]
        Boolean AppointmentExists(string globalobjectid, string outlookownerapptid);

        [OperationContract]
        List<Guid> GetAppointmentIdsByObjectAndOwnerId(string globalobjectid, string outlookownerapptid);

        [OperationContract]
        GetAppointmentLinksResult GetAppointmentLinks(Guid appointmentId);

        [OperationContract]
        void UpdateAppointment(AppointmentUpdateFields appointmentUpdateFields);

        [OperationContract]
        void ResetCaches();

        /// <summary>
        /// Int32 here and int elsewhere are the same type, as are Boolean and bool, Byte and byte,
        /// and String and string. The mixed spellings in this contract make no difference to the
        /// compiled signatures or the wire format.
        /// </summary>
        [OperationContract]
        List<ItemReference> SearchByName(List<string> entityTypes, string searchValue, Int32 numberOfResults);

        [OperationContract]
        List<ItemReference> SearchByNameWithFilter(List<String> entityTypes, FilterGroup filter, string searchValue, Int32 numberOfResults);

        /// <summary>
        /// Obsolete only makes the compiler warn code that calls this method through the interface
        /// type. The OperationContract stays in place, so the operation is still published and
        /// remote clients keep calling it without any warning. The same applies to the three
        /// obsolete portal operations further down.
        /// </summary>
        [Obsolete("Legacy method used by Outlook Addin - replaced by ResolveActivityLink")]
        [OperationContract]
        void UpdateActivityParty(Guid activityPartyId, Guid activityId, string activityEntityType, ItemReference party, ActivityLinkType linkType);

        [OperationContract]
        List<Dashboard> GetDashboards();

        [OperationContract]
        Guid CreateDashboard(Dashboard dashboard);

        [OperationContract]
        void UpdateDashboard(Dashboard dashboard);

        [OperationContract]
        void DeleteDashboard(Guid dashboardId);

        [OperationContract]
        void UpdateTaskState(Guid taskId, TaskState state);

        [OperationContract]
        List<ButtonDefinition> GetButtonDefinitions();

        [OperationContract]
        List<Setting> GetSettings(List<SettingRequest> requests);

        [OperationContract]
        List<Setting> GetSettingsOrGroups(List<string> settingOrGroupNames);

        /// <summary>
        /// No operation in this contract carries a TransactionFlow attribute, so a transaction open
        /// on the caller's side does not flow into this or any other call. A merge that names two
        /// items and a set of update values is one request, and any atomicity is the service's own.
        /// </summary>
        [OperationContract]
        MergeItemsResult MergeItems(string entityType, Guid targetItemId, Guid deactivationItemId, FieldValues updateValues);

        /// <summary>
        /// These date-based lookups take DateTime, while most analytics operations further down
        /// take DateOnly. DataContractSerializer keeps a DateTime's Kind. A Local value is written
        /// with its offset and read back in the receiver's local time, so it can shift across time
        /// zones. Utc or date-only values avoid that shift.
        /// </summary>
        [OperationContract]
        List<IdAndDate> GetLatestPerformanceDates(List<Guid> instrumentIds, DateTime toDate);

        [OperationContract]
        List<IdAndDate> GetLatestValuationDates(Guid portfolioId, List<Guid> instrumentIds, DateTime toDate);

        [OperationContract]
        List<CoreExchangeRateDateReturn> GetLatestFxDates(List<Guid> currencyIds, DateTime toDate);

        [OperationContract]
        List<CoreInstrumentPerformanceDateRange> GetPerformanceRangeForUserInstruments(List<Guid> instrumentIds);

        [OperationContract]
        List<Guid> GetPortfolioInstrumentIdsWithTrade(Guid portfolioId);

        [OperationContract]
        List<CoreShareTotalReturn> GetShareTotals(Guid fundId, DateTime toDate, bool excludeFeederAccounts);

        [OperationContract]
        List<CoreTradeSummaryReturn> GetTradesGroupedByAssetAndType(Guid portfolioId, DateTime toDate);

        [OperationContract]
        List<PicklistSummary> GetPicklistSummaries();

        [OperationContract]
        List<PicklistValue> GetPicklistValues(string picklistName);

        [OperationContract]
        List<DocumentCategory> GetCategoriesForDocuments(List<Guid> documentIds);

        [OperationContract]
        List<NameAndDisplayName> GetEntityNames();

        [OperationContract]
        List<EntitySummary> GetEntitySummaries();

        [OperationContract]
        List<EntitySummary> GetChildEntitySummaries();

        [OperationContract]
        List<EntityRelationship> GetEntityRelationships(string entityName);

        [OperationContract]
        List<FieldSummary> GetEntityFields(string entityName);

        [OperationContract]
        List<SmartFieldSummary> GetEntitySmartFields(string entityName);

        [OperationContract]
        ViewInfo GetView(Guid id);

        [OperationContract]
        Guid CreateView(ViewInfo viewInfo);

        [OperationContract]
        void UpdateView(ViewInfo viewInfo);

        [OperationContract]
        void UpdateViewStatus(Guid viewId, ItemStatus status);

        [OperationContract]
        Workflow GetWorkflow(Guid id);

        [OperationContract]
        Guid CreateWorkflow(Workflow workflow);

        [OperationContract]
        void UpdateWorkflow(Workflow workflow);

        [OperationContract]
        void AddLinkedDocument(Document document, ItemReference linkedItem);

        [OperationContract]
        void AddActivityAttachment(Document document, Guid activityId);

        [OperationContract]
        List<PermissionSummary> GetPermissions(List<string> entityNames);

        [OperationContract]
        Boolean CheckPermissions(List<EntityPermissionAction> entityPermissionActions);

        [OperationContract]
        List<ExternalInstrumentProvider> GetExternalInstrumentProviders();

        [OperationContract]
        ExternalInstrument ExternalInstrumentGetById(string provider, string id);

        /// <summary>
        /// maxResults is nullable, so a caller can omit the limit altogether, and null and zero are
        /// distinct values on the wire. MobileGetItemEmails further down takes a plain int instead,
        /// where no such omission is possible.
        /// </summary>
        [OperationContract]
        List<ExternalInstrument> ExternalInstrumentSearchByName(string provider, string nameSearchValue, int? maxResults);

        [OperationContract]
        List<ExternalInstrument> ExternalInstrumentSearchByIsin(string provider, string isin);

        /// <summary>
        /// Nothing in the signature relates fromDate to toDate, so a reversed range reaches the
        /// service unchanged. The import operations below take the same pair with the same lack of
        /// constraint.
        /// </summary>
        [OperationContract]
        List<ExternalInstrumentPrice> ExternalInstrumentGetPrices(string provider, string id, DateOnly fromDate, DateOnly toDate, PerformanceFrequency frequency);

        [OperationContract]
        void ExternalInstrumentImportPrices(Guid instrumentId, string provider, string id, DateOnly fromDate, DateOnly toDate, PerformanceFrequency frequency);

        [OperationContract]
        void ExternalInstrumentImportReturns(Guid instrumentId, string provider, string id, DateOnly fromDate, DateOnly toDate, ImportMode importMode);

        /// <summary>
        /// The file arrives as a string named fileBase64 rather than a byte array, so encoding it
        /// is the caller's job. Byte array parameters, such as SubmitBusinessCard's, are encoded by
        /// the serializer instead, and the two forms are not interchangeable.
        /// </summary>
        [OperationContract]
        OperaImportResult ImportOperaFile(string fileBase64, Guid fundId);

        [OperationContract]
        List<ItemReference> SmartMatch(string text, List<EntityNameAndFieldName> entities);

        [OperationContract]
        Guid CreateOfflineProfile(OfflineProfile offlineProfile);

        [OperationContract]
        void UpdateOfflineProfile(OfflineProfile offlineProfile);

        [OperationContract]
        OfflineProfile GetOfflineProfile(Guid id);

        [OperationContract]
        Guid RegisterUser(string login, string firstName, string lastName, string timeZoneId);

        /// <summary>
        /// pageSize and pageNumber are plain ints. The contract does not exclude zero or negative
        /// values, and the base of pageNumber is set by the implementing service.
        /// </summary>
        [OperationContract]
        AuditQueryResult GetAuditHistory(string entityName, Guid itemId, AuditQueryDateFilter dateFilter, List<AuditActionType> typeFilter, List<Guid> userIdFilter, int pageSize, int pageNumber);

        [OperationContract]
        Boolean MobileDeviceExists(Guid deviceId);

        [OperationContract]
        void RegisterMobileDevice(Guid deviceId, string deviceName, MobileDeviceType deviceType);

        [OperationContract]
        void ConfirmDeviceWiped(Guid deviceId);

        /// <summary>
        /// The offline sync operations each take one request object and return one response object.
        /// Their inputs and outputs can grow as members of those types without changing the
        /// operation signatures that deployed mobile clients call.
        /// </summary>
        [OperationContract]
        OfflineFullSyncResponse OfflineFullSync(OfflineFullSyncRequest request);

        [OperationContract]
        OfflineIncrementalSyncResponse OfflineIncrementalSync(OfflineIncrementalSyncRequest request);

        [OperationContract]
        CreateMobileDatabaseResponse CreateMobileDatabase(CreateMobileDatabaseRequest request);

        [OperationContract]
        ApplyOfflineChangesResult ApplyOfflineChanges(ApplyOfflineChangesRequest request);

        [OperationContract]
        List<GlobalPermission> GetGlobalPermissions();

        [OperationContract]
        List<ActivityAttachment> GetActivityAttachments(Guid activityId);

        /// <summary>
        /// Both arguments are free strings, so the contract itself checks neither the queue name
        /// nor the message body.
        /// </summary>
        [OperationContract]
        void PostMessageToQueue(string queueName, string message);

        [OperationContract]
        GetInstrumentsResult GetInstruments(InstrumentQuery query);

        /// <summary>
        /// benchmarkReturnStreams carries whole return streams in the request rather than ids. The
        /// request size therefore grows with the length of each stream. GetCorrelationStatistics
        /// below takes benchmark ids, and GetCorrelationStatisticsUsingBenchmarkStreams is its
        /// stream-based counterpart.
        /// </summary>
        [OperationContract]
        List<InstrumentStatisticResultSet> GetStatisticFieldValues(List<Guid> instrumentIds, List<StatisticField> statisticFields, List<InstrumentCleanReturnStream> benchmarkReturnStreams, PerformanceFrequency frequency, DateOnly toDate);

        [OperationContract]
        GetMultiOrgInstrumentsResult GetMultiOrgInstruments(List<string> organizationNames, InstrumentQuery query, PerformanceFrequency frequency, DateOnly toDate);

        [OperationContract]
        List<OrganizationEntityDefinitions> GetMultiOrgEntityDefinitions(List<string> organizationNames, List<string> entityNames);

        /// <summary>
        /// Row counts come back as long, so counts beyond the int range still fit. GetRowCount
        /// further down uses the same type for a single organization's entity.
        /// </summary>
        [OperationContract]
        long GetMultiOrgRowCount(List<string> organizationNames, string entityName);

        [OperationContract]
        List<Organization> GetAvailableVendorOrganizations();

        [OperationContract]
        VendorImportResultAndId ImportVendorInstrument(string vendorName, string entityName, Guid instrumentId);

        [OperationContract]
        List<InstrumentCleanReturnStream> GetInstrumentReturns(List<Guid> instrumentIds, DateOnlyRange dateRange, PerformanceFrequency frequency);

        /// <summary>
        /// The DateOnlyRange returned here is the same type that GetInstrumentReturns,
        /// GetStatistics, GetVamiValues and the other analytics operations accept. A caller can
        /// pass the result straight into them.
        /// </summary>
        [OperationContract]
        DateOnlyRange CalculateInstrumentDateRange(List<Guid> instrumentsIds, List<Guid> benchmarkIds, InstrumentDateRange instrumentDateRange);

        [OperationContract]
        List<InstrumentStatisticResultSet> GetStatistics(List<Guid> instrumentIds, DateOnlyRange dateRange, PerformanceFrequency frequency, List<StatisticRequest> statisticRequests);

        [OperationContract]
        List<InstrumentCorrelationStatisticResultSet> GetCorrelationStatistics(List<Guid> instrumentIds, List<Guid> benchmarkIds, DateOnlyRange dateRange, PerformanceFrequency frequency, List<StatisticRequest> statisticRequests);

        [OperationContract]
        List<InstrumentCorrelationStatisticResultSet> GetCorrelationStatisticsUsingBenchmarkStreams(List<Guid> instrumentIds, List<InstrumentCleanReturnStream> benchmarkStreams, DateOnlyRange dateRange, PerformanceFrequency frequency, List<StatisticRequest> statisticRequests);

        [OperationContract]
        List<InstrumentVamiSet> GetVamiValues(List<Guid> instrumentIds, DateOnlyRange dateRange, PerformanceFrequency frequency);

        [OperationContract]
        List<InstrumentAnnualReturns> GetAnnualReturns(List<Guid> instrumentIds, DateOnlyRange dateRange);

        [OperationContract]
        List<InstrumentCalendarYearReturns> GetCalendarYearReturns(List<Guid> instrumentIds, DateOnlyRange dateRange);

        [OperationContract]
        List<InstrumentDrawdownSet> GetDrawdowns(List<Guid> instrumentIds, DateOnlyRange dateRange, PerformanceFrequency frequency);

        [OperationContract]
        List<InstrumentDrawdownSummarySet> GetDrawdownSummaries(List<Guid> instrumentIds, DateOnlyRange dateRange, PerformanceFrequency frequency);

        [OperationContract]
        CorrelationMatrix GetCorrelationMatrix(List<Guid> instrumentIds, DateOnlyRange dateRange, StatisticRequest statisticRequest, PerformanceFrequency frequency);

        /// <summary>
        /// rangeStart, rangeEnd and rangeSize are unconstrained decimals. A zero rangeSize, or a
        /// start above the end, is not rejected by the signature and has to be handled by the
        /// service.
        /// </summary>
        [OperationContract]
        List<InstrumentPerformanceDistributionSet> GetPerformanceDistributions(List<Guid> instrumentIds, decimal rangeStart, decimal rangeEnd, decimal rangeSize, DateOnlyRange dateRange, PerformanceFrequency frequency);

        /// <summary>
        /// periodLength travels beside frequency as a plain int. The contract does not stop a zero
        /// or negative length, or one longer than the date range holds.
        /// </summary>
        [OperationContract]
        List<InstrumentRollingStatisticSet> GetRollingStatistics(List<Guid> instrumentIds, List<StatisticRequest> statisticRequests, DateOnlyRange dateRange, PerformanceFrequency frequency, int periodLength);

        [OperationContract]
        List<InstrumentRollingCorrelationStatisticSet> GetRollingCorrelationStatistics(List<Guid> instrumentIds, List<Guid> benchmarkIds, List<StatisticRequest> statisticRequests, DateOnlyRange dateRange, PerformanceFrequency frequency, int periodLength);

        [OperationContract]
        List<InstrumentTrailingPeriodSet> GetTrailingReturns(List<Guid> instrumentIds, DateOnlyRange dateRange, PerformanceFrequency frequency);

        [OperationContract]
        List<InstrumentTrailingStatisticSet> GetTrailingStatistics(List<Guid> instrumentIds, List<StatisticRequest> statisticRequests, DateOnlyRange dateRange, PerformanceFrequency frequency);

        [OperationContract]
        AnalyticsOverview GetAnalyticsOverview(Guid instrumentId, List<Guid> benchmarkIds, DateOnlyRange dateRange, PerformanceFrequency frequency);

        [OperationContract]
        long GetRowCount(string entityName);

        [OperationContract]
        PicklistValueDetails CreatePicklistValue(string picklistName, string label);

        [OperationContract]
        List<PicklistValueDetails> GetPicklistValueDetails(string picklistName);

        [OperationContract]
        void UpdatePicklistValue(string picklistName, PicklistValue picklistValue);

        /// <summary>
        /// Picklist values are addressed by an int within a named picklist. CreatePicklistValue
        /// above takes only a label, so the caller does not choose that int at creation time.
        /// </summary>
        [OperationContract]
        int GetPicklistValueUsageCount(string picklistName, int value);

        [OperationContract]
        void DeletePicklistValue(string picklistName, int value);

        [OperationContract]
        List<QuestionnaireTarget> GetQuestionnaireCampaignTargets(QuestionnaireEntityType targetType, FilterGroup filter);

        [OperationContract]
        void SendQuestionnaireCampaign(SendQuestionnaireCampaignRequest campaignRequest);

        [OperationContract]
        SubmitQuestionnaireResponseFileResult SubmitQuestionnaireResponseFile(string fileName, string fileBody);

        [OperationContract]
        void RecalculatePortfolioClassEstimatedPerformance(Guid portfolioClassId);

        [OperationContract]
        PortfolioPositionSet GetPortfolioPositionSet(Guid portfolioId, DateOnly date);

        [OperationContract]
        List<PortfolioPositionSet> GetPortfolioPositionSets(Guid portfolioId, DateOnly fromDate, DateOnly toDate);

        [OperationContract]
        List<PortfolioContributionSet> GetPortfolioContributionSets(Guid portfolioId, DateOnly fromDate, DateOnly toDate);

        [OperationContract]
        GetPortfolioContributionForDateRangeResult GetPortfolioContributionForDateRange(Guid portfolioId, DateOnly fromDate, DateOnly toDate);

        [OperationContract]
        GetPortfolioContributionYtdResult GetPortfolioContributionYtd(Guid portfolioId, DateOnly date);

        [OperationContract]
        List<NameAndId> GetItemNames(string entityType, List<Guid> ids);

        [OperationContract]
        FileNameAndBytes CreateEmptyWordQuestionnaireResponse(Guid questionnaireResponseId);

        [OperationContract]
        List<ManyToManyRelationship> GetManyToManyRelationships();

        [OperationContract]
        Guid InsertReportDataset(ReportDataset dataset);

        /// <summary>
        /// DeleteReportDatasets takes no id. It cannot be narrowed to the dataset that
        /// InsertReportDataset returned, and its scope is decided entirely by the service.
        /// </summary>
        [OperationContract]
        void DeleteReportDatasets();

        [OperationContract]
        string GetForwardViaEmailBody(string entityName, Guid id);

        [OperationContract]
        FileNameAndBytes RenderReport(Guid reportId, RenderReportFormat format);

        [OperationContract]
        FileNameAndBytes RenderReportForItem(Guid reportId, EntityNameAndId item, RenderReportFormat format);

        [OperationContract]
        Guid AddMailingImage(FileNameAndBytes image);

        [OperationContract]
        Guid AddMailingDocument(FileNameAndBytes document);

        [OperationContract]
        Guid AddMailingDocumentWithWatermark(FileNameAndBytes document, Guid watermarkId);

        [OperationContract]
        Guid AddMailingAppointment(AddMailingAppointmentRequest request);

        [OperationContract]
        void DeactivateMailingImage(Guid id);

        /// <summary>
        /// fileBytes is sent inside the request message. Its size counts against the service
        /// binding's received-message limit, and the whole array is buffered on both sides.
        /// </summary>
        [OperationContract]
        void ReplaceMailingDocument(Guid id, byte[] fileBytes);

        [OperationContract]
        void ActivateMailingDocument(Guid id);

        [OperationContract]
        void DeactivateMailingDocument(Guid id);

        [OperationContract]
        void DeactivateMailingAppointment(Guid id);

        [OperationContract]
        void SendMailingTestEmail(SendEmailParameters parameters);

        [OperationContract]
        void SendMailing(SendMailingParameters parameters);

        [OperationContract]
        void GenerateMailingTestEmail(GenerateMailingTestEmailParameters parameters);

        [OperationContract]
        GenerateMailingResult GenerateMailing(GenerateMailingParameters parameters);

        /// <summary>
        /// isScheduled and scheduledSendDate are separate parameters. A caller can send true with a
        /// null date or false with a date, and the contract leaves it to the service to handle
        /// those combinations.
        /// </summary>
        [OperationContract]
        GenerateMailingResult GenerateMailingFromDraft(Guid draftMailingId, bool isScheduled, DateTime? scheduledSendDate);

        [OperationContract]
        void SubmitDraftMailingForApproval(Guid draftMailingId);

        [OperationContract]
        void SendPendingMailing(Guid mailingId);

        [OperationContract]
        void CancelScheduledMailing(Guid mailingId);

        [OperationContract]
        string GetMailingImageFilePath();

        [OperationContract]
        MailingSummary GetMailingSummary(Guid mailingId);

        [OperationContract]
        List<MailingResponseCount> GetMailingResponseSummary(Guid mailingId);

        [OperationContract]
        List<MailingRecipientInfo> GetMailingRecipients(Guid mailingId);

        [OperationContract]
        List<MailingBounce> GetMailingBounces(Guid mailingId);

        [OperationContract]
        List<MailingRecipientInfo> GetMailingRecipientsByContact(Guid contactId);

        [OperationContract]
        List<MailingRecipientSummary> GetMailingRecipientSummariesByContact(List<Guid> contactIds);

        [OperationContract]
        List<MailingRecipientSummary> GetMailingRecipientSummariesByCompany(List<Guid> companyIds);

        [OperationContract]
        Guid CloneItem(string entityName, Guid id, List<string> excludedFields);

        [OperationContract]
        void AddActivityLinks(List<ActivityLink> activityLinks);

        [OperationContract]
        void ApproveMailing(Guid mailingId);

        [OperationContract]
        void RejectMailing(Guid mailingId, string reason);

        [OperationContract]
        List<WordTag> ReadWordDocumentTags(FileNameAndBytes wordDocument);

        [OperationContract]
        GenerateReportDataForItemResult GenerateReportDataForItem(Guid reportId, EntityNameAndId item,
            List<ReportDataParameterValue> parameterValues, List<ReportDataTable> manualTables);

        /// <summary>
        /// This adds a DateOnly reportDate to the parameters of GenerateReportDataForItem and needs
        /// a distinct name because of the unique operation name rule. The manual tables and
        /// parameter values are sent in full on each call.
        /// </summary>
        [OperationContract]
        GenerateReportDataForItemResult GenerateReportDataForItemForDate(Guid reportId, EntityNameAndId item,
            List<ReportDataParameterValue> parameterValues, List<ReportDataTable> manualTables, DateOnly reportDate);

        [OperationContract]
        List<InstrumentDateOnlyRange> GetInstrumentReturnRange(List<Guid> instrumentIds);

        [OperationContract]
        List<StatisticParameterValue> GetDefaultStatisticParameterValues(DateOnlyRange dateRange, PerformanceFrequency frequency);

        [OperationContract]
        AddContactsToEventResult AddContactsToEvent(Guid eventId, List<Guid> contactIds);

        [OperationContract]
        AddCompaniesToTripResult AddCompaniesToTrip(Guid tripId, List<Guid> companyIds);

        [OperationContract]
        ItemCollection MobileGetItemEmails(EntityNameAndId item, string searchText, int maxResults);

        [OperationContract]
        void ExecuteDataActions(List<DataAction> dataActions, DataActionOptions options);

        [OperationContract]
        EtlJob GetEtlJob(Guid id);

        [OperationContract]
        EtlJobFileResult RunEtlJobForFile(FileNameAndBytes file, Guid jobId);

        [OperationContract]
        List<InvestorPosition> GetFundInvestorPositions(Guid fundId, Guid baseCurrencyId, DateOnly toDate);

        [OperationContract]
        List<InvestorPosition> GetPartyInvestorPositions(Guid partyId, Guid baseCurrencyId, DateOnly toDate);

        [OperationContract]
        List<LookupFieldDefinition> GetAllLookupFields();

        [OperationContract]
        List<ReportModelEntitySummary> GetReportModelEntitySummaries();

        [OperationContract]
        ReportModelEntityDefinition GetReportModelEntityDefinition(string entityName);

        [OperationContract]
        List<ReportModelRelationship> GetReportModelEntityRelationships(string entityName);

        [OperationContract]
        List<ReportBuilderReportSummary> GetReportBuilderReportSummaries();

        [OperationContract]
        List<ReportBuilderReportSummary> GetDeactivatedReportBuilderReportSummaries();

        [OperationContract]
        List<ReportBuilderBlockSummary> GetReportBuilderBlockSummaries();

        [OperationContract]
        List<ReportBuilderBlockSummary> GetDeactivatedReportBuilderBlockSummaries();

        [OperationContract]
        List<ReportBuilderTemplateSummary> GetReportBuilderTemplateSummaries();

        [OperationContract]
        ReportBuilderReport GetReportBuilderReport(Guid id);

        [OperationContract]
        ReportBuilderReportAndConfig GetReportBuilderReportAndConfig(Guid id);

        [OperationContract]
        List<ReportBuilderParameterDisplayInfo> GetReportBuilderReportParameters(Guid reportId, EntityNameAndId context);

        [OperationContract]
        ReportBuilderConfig GetReportBuilderConfig();

        [OperationContract]
        Guid CreateReportBuilderReport(ReportBuilderReport report);

        [OperationContract]
        Guid CopyReportBuilderReport(Guid sourceReportId, string newItemName);

        [OperationContract]
        void UpdateReportBuilderReport(ReportBuilderReport report);

        [OperationContract]
        PublishReportBuilderReportResult PublishReportBuilderReport(Guid reportId);

        [OperationContract]
        FileNameAndBytes GenerateOfficeEngineReport(Guid reportId, EntityNameAndId context);

        [OperationContract]
        ReportBuilderReportData GenerateOfficeEngineReportData(Guid reportId, EntityNameAndId context);

        [OperationContract]
        ReportBuilderDatasetData GenerateOfficeEngineDatasetData(EntityNameAndId context, ReportBuilderDataset dataset, List<ReportBuilderParameterValue> parameterValues);

        [OperationContract]
        ReportBuilderBlock GetReportBuilderBlock(Guid id);

        [OperationContract]
        Guid CreateReportBuilderBlock(ReportBuilderBlock block);

        [OperationContract]
        void UpdateReportBuilderBlock(ReportBuilderBlock block);

        [OperationContract]
        Guid CopyReportBuilderBlock(Guid sourceBlockId, string newItemName);

        [OperationContract]
        List<ReportBuilderComponentSummary> GetReportBuilderComponentSummaries();

        [OperationContract]
        ReportBuilderComponentDefinition GetReportBuilderComponentDefinition(string name);

        [OperationContract]
        ReportBuilderSubComponentDefinition GetReportBuilderSubComponentDefinition(string name);

        [OperationContract]
        List<ReportResourceSummary> GetReportResourceSummaries();

        [OperationContract]
        ReportResource GetReportResource(Guid id);

        [OperationContract]
        List<ReportResource> GetReportResourcesByType(ReportResourceType type);

        [OperationContract]
        void CreateReportResource(ReportResource resource);

        [OperationContract]
        void UpdateReportResource(ReportResource resource);

        [OperationContract]
        void CustomizeReportResource(CustomizeReportResourceRequest request);

        [OperationContract]
        void ResetReportResource(Guid id);

        [OperationContract]
        void DeleteReportResource(Guid id);

        [OperationContract]
        ReportServerFeatures GetReportServerFeatures();

        [OperationContract]
        List<Guid> GetContactListMembers(Guid id);

        [OperationContract]
        List<ContactListMember> GetContactListMemberDetails(Guid id);

        [OperationContract]
        Guid CopyContactListToStatic(Guid fromId, string toName);

        [OperationContract]
        Guid CopyContactListToDynamic(Guid fromId, string toName);

        [OperationContract]
        void AuditExportToExcel(string itemType, int itemCount);

        [OperationContract]
        void AuditRunReport(Guid reportId, List<Guid> itemIds);

        [OperationContract]
        List<NetCashFlowValue> GetNetCashFlows(CashFlowAnalysisCategory groupBy, DateOnly fromDate, DateOnly toDate);

        /// <summary>
        /// filterValue is typed object, so the serializer writes the runtime type into the message.
        /// It accepts only types it already knows, such as primitives, or types registered as known
        /// types. Passing any other type makes the call fail during serialization. The same rule
        /// covers the other filtered cash flow and balance operations.
        /// </summary>
        [OperationContract]
        List<NetCashFlowValue> GetFilteredNetCashFlowsByInvestor(DateOnly fromDate, DateOnly toDate, CashFlowAnalysisCategory filterType, object filterValue);

        [OperationContract]
        List<NetCashFlowValue> GetFilteredNetCashFlowsByMonth(DateOnly fromDate, DateOnly toDate, CashFlowAnalysisCategory filterType, object filterValue);

        [OperationContract]
        List<AggregateBalance> GetAggregateBalances(BalanceAnalysisCategory groupBy, DateOnly toDate);

        [OperationContract]
        List<AggregateBalance> GetFilteredAggregateBalancesByInvestor(DateOnly toDate, BalanceAnalysisCategory filterType, object filterValue);

        [OperationContract]
        List<DateDecimal> GetFilteredBalanceHistory(DateOnly fromDate, DateOnly toDate, BalanceAnalysisCategory filterType, object filterValue);

        [OperationContract]
        void SubmitApprovalRequest(Guid id);

        [OperationContract]
        void CancelApprovalRequest(Guid id, string reason);

        [OperationContract]
        Guid CopyApprovalRequest(Guid id);

        [OperationContract]
        void SendReminders();

        [OperationContract]
        ItemFormData GetItemFormData(EditorContext formContext, string entityType, Guid id, Guid cacheId, Guid cacheUserId);

        /// <summary>
        /// GetItemFormDataModern takes exactly the same parameters and return type as
        /// GetItemFormData. Only the operation name, and therefore the action, tells the two apart.
        /// </summary>
        [OperationContract]
        ItemFormData GetItemFormDataModern(EditorContext formContext, string entityType, Guid id, Guid cacheId, Guid cacheUserId);

        [OperationContract]
        GetActivitiesForItemResult GetActivitiesForItem(Guid id, string entityType, List<string> activityTypes, string textSearch, bool includeSubsidiaries, PageDetails pageDetails);

        [OperationContract]
        GetConfigResult GetConfig(GetConfigRequest request);

        [OperationContract]
        ClientApplicationSupport CheckClientApplicationSupport(CheckClientApplicationSupportRequest request);

        [OperationContract]
        FileNameAndBytes GenerateFactsheet(Guid id);

        [OperationContract]
        void ResolveActivityLink(Guid activityLinkId, Guid contactId);

        [OperationContract]
        void ResolveAllActivityLinksForContact(Guid contactId, string emailAddress);

        [OperationContract]
        FactsheetOverview GetFactsheetOverview(Guid factsheetId);

        [OperationContract]
        CreateFactsheetsResult CreateFactsheets(CreateFactsheetsRequest request);

        [OperationContract]
        Guid GenerateAndSaveFactsheetDocument(Guid factsheetId);

        [OperationContract]
        Guid SaveFactsheetDocument(Guid factsheetId, byte[] documentBytes);

        [OperationContract]
        Guid SubmitFactsheetForApproval(Guid factsheetDocumentId);

        [OperationContract]
        VersionNumber GetServerVersion();

        [OperationContract]
        void MigrateLegacyMailingDataFromCloudToOnPremise();

        [OperationContract]
        void MigrateOnPremiseActionsFromCloud();

        [OperationContract]
        FileNameAndBytes GetMailingImage(Guid mailingImageId);

        [OperationContract]
        List<Guid> GetContactListComplianceRuleExclusions(Guid contactListId);

        [OperationContract]
        CardScanSettings GetCardScanSettings();

        [OperationContract]
        Guid SubmitBusinessCard(byte[] cardBytes);

        [OperationContract]
        CardScanStatusInfo GetBusinessCardStatus(Guid id);

        [OperationContract]
        List<ScheduledJob> GetScheduledJobs();

        [OperationContract]
        AddDocumentResult AddDocument(AddDocumentRequest addDocumentRequest);

        [OperationContract]
        void AddDocumentLinks(Guid documentId, List<ItemReference> documentlinks);

        [OperationContract]
        FileNameAndBytes GetWatermarkedDocument(Guid documentId, Guid watermarkId, Guid contactId);

        [OperationContract]
        FileNameAndBytes GetWatermarkedPortalDocument(Guid portalDocumentId, Guid watermarkId, Guid contactId);

        [OperationContract]
        List<string> GetAvailableOrganizations();

        [OperationContract]
        SendPortalUserNotificationResult SendPortalUserNotification(Guid contactId, string subject, string htmlBody);

        [OperationContract]
        SendPortalAdministratorNotificationResult SendPortalAdministratorNotification(string subject, string htmlBody);

        [OperationContract]
        SendPortalMailingResult SendPortalMailing(List<Guid> contactIds, string subject, string htmlBody);

        [OperationContract]
        SendPortalMailingResult SendPortalMailingWithMergeFields(List<SendPortalMailingContact> contacts, string subject, string htmlBody, List<string> mergeFieldTags);

        [OperationContract]
        void TruncateEntity(string entityName);

        /// <summary>
        /// Both the XML text and the resulting xlsx bytes travel inside messages, so a large
        /// workbook is limited by message size settings on both the request and the reply side.
        /// </summary>
        [OperationContract]
        Byte[] ConvertExcelXmlToXlsx(String xml);

        [OperationContract]
        GetUniverseMembersViewDataResult GetUniverseMembersViewData(GetUniverseMembersViewDataRequest request);

        [OperationContract]
        ItemCollection GetContactListMembersViewData(GetContactListMembersViewDataRequest request);

        [OperationContract]
        void ChangeContactCompany(ChangeContactCompanyRequest request);

        [OperationContract]
        GetVirtualItemsResult GetVirtualItems(GetVirtualItemsRequest request);

        [OperationContract]
        FileNameAndBytes GetVirtualItemsExcelExport(GetVirtualItemsExcelExportRequest request);

        [OperationContract]
        VirtualEntityDefinition GetVirtualEntityDefinition(VirtualEntityType entityType);

        [OperationContract]
        VirtualViewDefinition GetVirtualEntityDefaultViewDefinition(VirtualEntityType entityType);

        [OperationContract]
        VirtualViewInfo GetVirtualEntityDefaultViewInfo(VirtualEntityType entityType);

        [OperationContract]
        NameAndId GetSystemBaseCurrency();

        [OperationContract]
        List<InvestorViewItem> GetInvestorViewItems(List<Guid> fundIds, DateOnly date, Guid baseCurrencyId, InvestorViewCalculationLevel calculationLevel);

        [OperationContract]
        Guid CreatePortalLogin(PortalLogin portalLogin);

        [OperationContract]
        void UpdatePortalLogin(PortalLogin portalLogin);

        /// <summary>
        /// This lookup and the three that follow return the same PortalLogin type, keyed by id,
        /// username, email address or contact id respectively. A caller can switch key without
        /// changing how it handles the result.
        /// </summary>
        [OperationContract]
        PortalLogin GetPortalLoginByIdIfExists(Guid id);

        [OperationContract]
        PortalLogin GetPortalLoginByUsernameIfExists(string username);

        [OperationContract]
        PortalLogin GetPortalLoginByEmailAddressIfExists(string emailAddress);

        [OperationContract]
        PortalLogin GetPortalLoginByContactIdIfExists(Guid contactId);

        [OperationContract]
        PortalOrganization GetPortalOrganizationIfExists(string portalName);

        [OperationContract]
        PortalConfiguration GetPortalConfiguration(Guid portalId);

        [OperationContract]
        PortalPage GetPortalPage(Guid id);

        [OperationContract]
        PortalElement GetPortalPageFooterElement(Guid id);

        [OperationContract]
        PortalPageDisplayInfo GetPortalPageDisplayInfo(Guid portalUserContactId, Guid pageId);

        [OperationContract]
        PortalPageDisplayInfo GetPortalPageDisplayInformation(GetPortalPageDisplayInfoRequest request);

        [OperationContract]
        PortalPageContent GetPortalPageContent(GetPortalPageContentRequest request);

        [OperationContract]
        ReportBuilderHtmlElement GetPortalReportBlockContent(GetPortalReportBlockContentRequest request);

        [OperationContract]
        FileNameAndBytes GetPortalElementExcelExport(GetPortalElementExcelExportRequest request);

        [OperationContract]
        ReportBuilderDatasetData GeneratePortalDatasetData(GeneratePortalDatasetDataRequest request);

        /// <summary>
        /// Attribute order does not matter, so Obsolete after OperationContract behaves as it does
        /// on UpdateActivityParty. The operation stays published while compile-time callers get a
        /// warning.
        /// </summary>
        [OperationContract]
        [Obsolete("Legacy method - use GetPortalPageContent")]
        PortalPageContent GetPortalPageContentWithCache(Guid portalId, Guid cacheId, Guid portalUserContactId, Guid pageId, List<ReportBuilderParameterValue> parameterValues, List<ReportBuilderUserSortOrder> userSortOrders);

        [OperationContract]
        [Obsolete("Legacy method - use GetPortalReportBlockContent")]
        ReportBuilderHtmlElement GetPortalReportBlockContentWithCache(Guid portalId, Guid cacheId, Guid portalUserContactId, Guid blockId, List<ReportBuilderParameterValue> parameterValues, List<ReportBuilderUserSortOrder> userSortOrders);

        [OperationContract]
        [Obsolete("Legacy method - use GetPortalElementExcelExport")]
        FileNameAndBytes ExportPortalElementToExcel(Guid portalUserContactId, Guid portalElementId, List<ReportBuilderParameterValue> parameterValues, List<ReportBuilderUserSortOrder> userSortOrders);

        [OperationContract]
        List<string> GetPortalLoginPasswordHashHistory(Guid id);

        [OperationContract]
        Guid SendPortalInvitation(Guid portalId, Guid contactId, string emailAddress);

        [OperationContract]
        SendPortalInvitationsForUserGroupResult SendPortalInvitationsForUserGroup(SendPortalInvitationsForUserGroupRequest request);

        [OperationContract]
        void UpdateContactPortfolioRequestStatus(Guid contactPortfolioRequestId, ContactPortfolioRequestStatus status);

        [OperationContract]
        ContactPortalSummary GetContactPortalSummary(Guid contactId);

        [OperationContract]
        void ResetPortalCache(Guid portalId);

        [OperationContract]
        List<PartyStrategySummary> GetPartyStrategySummaries(Guid partyId);

        [OperationContract]
        PartyStrategyDetail GetPartyStrategyDetail(Guid partyId, Guid strategyId);

        [OperationContract]
        void UpdatePartyStatus(UpdatePartyStatusRequest request);

        [OperationContract]
        List<MailingEmailAddress> GetMailingEmailAddressesForItem(string entityType, Guid id);

        [OperationContract]
        List<MergeTagValue> GetContactListMemberMergeFieldValues(ContactListMemberItemType memberItemType, Guid memberId, List<string> mergeFieldTags);

        [OperationContract]
        List<WidgetSummary> GetWidgetSummaries();

        [OperationContract]
        WidgetDefinition GetWidgetDefinition(string name);

        [OperationContract]
        WidgetDataResult GetWidgetData(WidgetDataRequest request);

        [OperationContract]
        List<UserDefinedFieldFormValue> GetUserDefinedFieldFormValues(string entityType, Guid id);

        [OperationContract]
        List<UserDefinedFieldFormValue> GetUserDefinedFieldFormValuesForGroup(string entityType, Guid id, Guid groupId);

        [OperationContract]
        void UpdateUserDefinedFieldValues(UpdateUserDefinedFieldValuesRequest request);

        [OperationContract]
        List<ComplianceMeasureFormValue> GetComplianceMeasureFormValues(string entityType, Guid id);

        [OperationContract]
        void UpdateComplianceMeasureValues(UpdateComplianceMeasureValuesRequest request);

        [OperationContract]
        GetTrackedEmailDetailsResult GetTrackedEmailDetails(Guid emailId);

        [OperationContract]
        GetTrackedAppointmentDetailsResult GetTrackedAppointmentDetails(Guid appointmentId);

        [OperationContract]
        GetConnectionEntitiesResult GetConnectionEntities();

        [OperationContract]
        SearchConnectionEntitiesResult SearchConnectionEntities(SearchConnectionEntitiesRequest request);

        /// <summary>
        /// Like most of the later operations, this one takes one request type and returns one
        /// result type. Its inputs and outputs can therefore change as data contract members rather
        /// than as operation parameters, which keeps the operation name and action unchanged.
        /// </summary>
        [OperationContract]
        GetPortalPerformanceChartDataResult GetPortalPerformanceChartData(GetPortalPerformanceChartDataRequest request);
    }
}
