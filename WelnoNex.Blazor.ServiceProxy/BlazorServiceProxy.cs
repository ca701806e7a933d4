/*
 * Exposes the server's named operations as typed async calls for the Blazor client. Each call
 * builds an address with GetUrl, which combines the configured base URL, a route name, optional
 * query pairs and an optional org. The address is then sent through the injected HTTP client
 * service, either as a GET or as a POST carrying a request object. Entity definition and
 * description lookups go through an EntityDefinitionCache that is handed this class's private
 * server fetch as a delegate. A few helpers build a Query, run it through GetItems and project the
 * returned rows into model objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using WelnoNex.Blazor.Shared.Helpers;
using WelnoNex.Blazor.Shared.Requests;
using WelnoNex.Blazor.Shared.Responses;
using WelnoNex.Blazor.Shared.Results;
using WelnoNex.Blazor.Shared.Types;
using WelnoNex.Blazor.ServiceProxy.Classes;
using WelnoNex.Blazor.ServiceProxy.Interfaces;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;
using WelnoNex.Core.Types.ServiceResults;
using DateOnly = WelnoNex.Core.Types.Model.DateOnly;

namespace WelnoNex.Blazor.ServiceProxy
{
    /// <summary>
    /// This provides a wrapper around the server proxy, with convenience methods to simplify calls to the server.
    /// </summary>
    public class BlazorServiceProxy
    {
        /// <summary>
        /// Transport for every server call in this class. GetAsync takes a finished URL and returns
        /// the typed response. PostAsync sends a body and either returns a typed response or, in
        /// the two-type-argument-free overload used by command methods, nothing.
        /// </summary>
        private readonly IHttpClientService _httpClientXml;
        /// <summary>
        /// Supplies the base service address through its GetUrl method, which is read again on each
        /// call to this class's GetUrl. It is also handed to the entity definition cache.
        /// </summary>
        private readonly IBlazorServiceProxyConfigurationProvider _proxyConfigurationProvider;
        /// <summary>
        /// Serves entity definition and description lookups. It is built in the constructor around
        /// GetEntityDefinitionIfExistsInternal, so the public definition methods below never build
        /// a URL themselves.
        /// </summary>
        private readonly EntityDefinitionCache _entityDefinitionCache;

        /// <summary>
        /// Both dependencies must be stored before the cache is created, because the cache receives
        /// the configuration provider and a delegate that uses them through GetUrl.
        /// </summary>
        public BlazorServiceProxy(IHttpClientService httpClientXml, IBlazorServiceProxyConfigurationProvider proxyConfigurationProvider)
        {
            _httpClientXml = httpClientXml;
            _proxyConfigurationProvider = proxyConfigurationProvider;
            // The method group binds to this instance, so the cache reaches the server through the
            // same HTTP client service and base address as every other call here.
            _entityDefinitionCache = new EntityDefinitionCache(GetEntityDefinitionIfExistsInternal, _proxyConfigurationProvider);
        }

        /// <summary>
        /// Every route in this class passes through here. OrgUrlHelper.GetServiceUrl receives the
        /// configured base URL, the route name, optional (name, value) pairs and an optional org.
        /// Callers build the pairs with nameof, so renaming a C# parameter also renames the query
        /// key the server receives. For example, renaming entityName in GetViewNames would change
        /// the key sent for that route.
        /// </summary>
        private string GetUrl(string methodName, IEnumerable<(string, object)> parameters = null, string org = null)
        {
            return OrgUrlHelper.GetServiceUrl(_proxyConfigurationProvider.GetUrl(), methodName, parameters, org);
        }

        /// <summary>
        /// Raw server lookup for one entity definition, reached here only as the cache's delegate.
        /// It sends entityName as the single query pair and issues a GET. GetEntityDefinition
        /// treats a null result coming back along this path as not found.
        /// </summary>
        private async Task<EntityDefinition> GetEntityDefinitionIfExistsInternal(string entityName, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getentitydefinitionifexists", new List<(string, object)>
            {
                (nameof(entityName), entityName), 
            });

            return await _httpClientXml.GetAsync<EntityDefinition>(url, cancellationToken);
        }

        /// <summary>
        /// Sends only the route name to GetUrl, with no query pairs and no org, and returns the
        /// list of org names as strings.
        /// </summary>
        public async Task<List<string>> GetAvailableOrgs(CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getavailableorgs");

            return await _httpClientXml.GetAsync<List<String>>(url, cancellationToken);
        }

        /// <summary>
        /// Plain GET with no query pairs that returns a VersionNumber.
        /// </summary>
        public async Task<VersionNumber> GetServerVersion(CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getserverversion");

            return await _httpClientXml.GetAsync<VersionNumber>(url, cancellationToken);
        }

        /// <summary>
        /// The only method in this class that forwards an org to GetUrl. With the default null,
        /// GetUrl receives null for both the parameter list and the org, exactly like the
        /// parameterless routes.
        /// </summary>
        public async Task<List<NavigationSet>> GetNavigationSets(string org = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getnavigationsets", null, org);

            return await _httpClientXml.GetAsync<List<NavigationSet>>(url, cancellationToken);
        }

        /// <summary>
        /// The Guid travels as the id query pair, and its written form in the URL is whatever
        /// OrgUrlHelper produces for a Guid.
        /// </summary>
        public async Task<ViewInfo> GetViewInfo(Guid id, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getviewinfo", new List<(string, object)>
            {
                (nameof(id), id), 
            });

            return await _httpClientXml.GetAsync<ViewInfo>(url, cancellationToken);
        }

        /// <summary>
        /// All three arguments go in the query string in this order, entityName, then id, then
        /// isUserView, and nothing is sent in a body.
        /// </summary>
        public async Task<ViewDefinition> GetViewDefinition(string entityName, Guid id, bool isUserView, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getviewdefinition", new List<(string, object)>
            {
                (nameof(entityName), entityName), 
                (nameof(id), id), 
                (nameof(isUserView), isUserView), 
            });

            return await _httpClientXml.GetAsync<ViewDefinition>(url, cancellationToken);
        }

        /// <summary>
        /// Posts the whole ViewInfo as the body and returns the Guid the server sends back.
        /// </summary>
        public async Task<Guid> CreateView(ViewInfo viewInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("createview");

            return await _httpClientXml.PostAsync<ViewInfo, Guid>(url, viewInfo, cancellationToken);
        }

        /// <summary>
        /// Uses the PostAsync overload that has no response type, so only failures raised by the
        /// HTTP client service reach the caller.
        /// </summary>
        public async Task UpdateView(ViewInfo viewInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("updateview");

            await _httpClientXml.PostAsync(url, viewInfo, cancellationToken);
        }

        /// <summary>
        /// Takes only entityName; unlike GetViewDefinition it sends no view id and no user-view
        /// flag.
        /// </summary>
        public async Task<ViewDefinition> GetLookupViewDefinition(string entityName, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getlookupviewdefinition", new List<(string, object)>
            {
                (nameof(entityName), entityName),
            });

            return await _httpClientXml.GetAsync<ViewDefinition>(url, cancellationToken);
        }

        /// <summary>
        /// GET with entityName as the single query pair, returning a GetViewNamesResult.
        /// </summary>
        public async Task<GetViewNamesResult> GetViewNames(string entityName, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getviewnames", new List<(string, object)>
            {
                (nameof(entityName), entityName),
            });

            return await _httpClientXml.GetAsync<GetViewNamesResult>(url, cancellationToken);
        }

        /// <summary>
        /// Sends no parameters and returns a flat list of name and id pairs.
        /// </summary>
        public async Task<List<NameAndId>> GetAllUserViews(CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getalluserviews");

            return await _httpClientXml.GetAsync<List<NameAndId>>(url, cancellationToken);
        }

        /// <summary>
        /// The ViewDataRequest travels as the POST body, not as query pairs. A null request throws
        /// ArgumentNullException before any URL is built or anything is sent.
        /// </summary>
        public async Task<ItemCollection> GetViewData(ViewDataRequest viewDataRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (viewDataRequest == null) throw new ArgumentNullException(nameof(viewDataRequest));

            var url = GetUrl("getviewdata");

            return await _httpClientXml.PostAsync<ViewDataRequest, ItemCollection>(url, viewDataRequest, cancellationToken);
        }

        /// <summary>
        /// Same shape as GetViewData but posts a DynamicViewDataRequest to its own route. The null
        /// guard runs first for the same reason.
        /// </summary>
        public async Task<ItemCollection> GetDynamicViewData(DynamicViewDataRequest dynamicViewDataRequest, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (dynamicViewDataRequest == null) throw new ArgumentNullException(nameof(dynamicViewDataRequest));

            var url = GetUrl("getdynamicviewdata");

            return await _httpClientXml.PostAsync<DynamicViewDataRequest, ItemCollection>(url, dynamicViewDataRequest, cancellationToken);
        }

        /// <summary>
        /// All three arguments are checked in order before any work. When several are null, the
        /// exception names the first one checked, for example viewDataRequest ahead of
        /// entityNameAndId. The three values are then wrapped into a single
        /// GetAssociatedViewDataRequest body.
        /// </summary>
        public async Task<ItemCollection> GetAssociatedViewData(ViewDataRequest viewDataRequest, EntityNameAndId entityNameAndId, string filterField, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (viewDataRequest == null) throw new ArgumentNullException(nameof(viewDataRequest));
            if (entityNameAndId == null) throw new ArgumentNullException(nameof(entityNameAndId));
            if (filterField == null) throw new ArgumentNullException(nameof(filterField));

            var url = GetUrl("getassociatedviewdata");

            var request = new GetAssociatedViewDataRequest(viewDataRequest, entityNameAndId, filterField);

            return await _httpClientXml.PostAsync<GetAssociatedViewDataRequest, ItemCollection>(url, request, cancellationToken);
        }

        /// <summary>
        /// Only viewDataRequest is checked. additionalFilter is passed straight into
        /// GetLookupViewDataRequest as given, so a null filter reaches that constructor unchanged.
        /// </summary>
        public async Task<ItemCollection> GetLookupViewData(ViewDataRequest viewDataRequest, FilterCriteria additionalFilter, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (viewDataRequest == null) throw new ArgumentNullException(nameof(viewDataRequest));

            var url = GetUrl("getlookupviewdata");

            var request = new GetLookupViewDataRequest(viewDataRequest, additionalFilter);

            return await _httpClientXml.PostAsync<GetLookupViewDataRequest, ItemCollection>(url, request, cancellationToken);
        }

        /// <summary>
        /// Same as GetLookupViewData except that newItemid is also carried in the request body. As
        /// there, only viewDataRequest is checked for null.
        /// </summary>
        public async Task<ItemCollection> GetLookupViewDataForNewItem(ViewDataRequest viewDataRequest, FilterCriteria additionalFilter, Guid newItemid, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (viewDataRequest == null) throw new ArgumentNullException(nameof(viewDataRequest));

            var url = GetUrl("getlookupviewdatafornewitem");

            var request = new GetLookupViewDataForNewItemRequest(viewDataRequest, additionalFilter, newItemid);

            return await _httpClientXml.PostAsync<GetLookupViewDataForNewItemRequest, ItemCollection>(url, request, cancellationToken);
        }

        /// <summary>
        /// All three reference arguments must be non-null, and they are checked before the
        /// GetManyToManyAssociatedViewDataRequest is built and posted.
        /// </summary>
        public async Task<ItemCollection> GetManyToManyAssociatedViewData(ViewDataRequest viewDataRequest, EntityNameAndId entityNameAndId, string relationship, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (viewDataRequest == null) throw new ArgumentNullException(nameof(viewDataRequest));
            if (entityNameAndId == null) throw new ArgumentNullException(nameof(entityNameAndId));
            if (relationship == null) throw new ArgumentNullException(nameof(relationship));

            var url = GetUrl("getmanytoManyassociatedviewdata");

            var request = new GetManyToManyAssociatedViewDataRequest(viewDataRequest, entityNameAndId, relationship);

            return await _httpClientXml.PostAsync<GetManyToManyAssociatedViewDataRequest, ItemCollection>(url, request, cancellationToken);
        }

        /// <summary>
        /// Sends the parent item with both filterField and filterfield2 in one request. Each of the
        /// four reference arguments is checked for null, in parameter order, before anything else
        /// happens.
        /// </summary>
        public async Task<ItemCollection> GetTwoLevelAssociatedViewData(
            ViewDataRequest viewDataRequest, EntityNameAndId entityNameAndId, string filterField,
            string filterfield2, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (viewDataRequest == null) throw new ArgumentNullException(nameof(viewDataRequest));
            if (entityNameAndId == null) throw new ArgumentNullException(nameof(entityNameAndId));
            if (filterField == null) throw new ArgumentNullException(nameof(filterField));
            if (filterfield2 == null) throw new ArgumentNullException(nameof(filterfield2));

            var url = GetUrl("gettwolevelassociatedviewdata");

            var request = new GetTwoLevelAssociatedViewDataRequest(viewDataRequest, entityNameAndId, filterField, filterfield2);

            return await _httpClientXml.PostAsync<GetTwoLevelAssociatedViewDataRequest, ItemCollection>(url, request, cancellationToken);
        }

        /// <summary>
        /// GET with no parameters that returns the global permission list.
        /// </summary>
        public async Task<List<GlobalPermission>> GetGlobalPermissions(CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getglobalpermissions");

            return await _httpClientXml.GetAsync<List<GlobalPermission>>(url, cancellationToken);
        }

        /// <summary>
        /// pageNumber, pageSize, searchText and sortDefs are wrapped unchanged into a
        /// GetReportListRequest. No range check is made here, so the caller must supply page values
        /// in whatever numbering the server expects.
        /// </summary>
        public async Task<GetReportSummariesResponse> GetReportList(int pageNumber, int pageSize, string searchText, List<SortDef> sortDefs, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getreportlist");

            var request = new GetReportListRequest(pageNumber, pageSize, searchText, sortDefs);

            return await _httpClientXml.PostAsync<GetReportListRequest, GetReportSummariesResponse>(url, request, cancellationToken);
        }

        /// <summary>
        /// Same paging and search values as GetReportList with entityName added in front, posted to
        /// a separate route.
        /// </summary>
        public async Task<GetReportSummariesResponse> GetEntityFormReports(string entityName, int pageNumber, int pageSize, string searchText, List<SortDef> sortDefs, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getentityformreports");

            var request = new GetEntityFormReportsRequest(entityName, pageNumber, pageSize, searchText, sortDefs);

            return await _httpClientXml.PostAsync<GetEntityFormReportsRequest, GetReportSummariesResponse>(url, request, cancellationToken);
        }

        /// <summary>
        /// GET with reportId as the single query pair.
        /// </summary>
        public async Task<GetReportSummaryResponse> GetReportSummary(Guid reportId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getreportsummary", new List<(string, object)>
            {
                (nameof(reportId), reportId), 
            });

            return await _httpClientXml.GetAsync<GetReportSummaryResponse>(url, cancellationToken);
        }

        /// <summary>
        /// Entity name, id and the list of field names travel in the POST body as one
        /// GetItemRequest rather than as query pairs.
        /// </summary>
        public async Task<Item> GetItem(string entityName, Guid id, List<string> fieldNames, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getitem");

            var request = new GetItemRequest(entityName, id, fieldNames);

            return await _httpClientXml.PostAsync<GetItemRequest, Item>(url, request, cancellationToken);
        }

        /// <summary>
        /// Generic query entry point that posts the Query object as the body. GetFromAddresses and
        /// GetSignatures below build their own Query objects and run them through this method.
        /// </summary>
        public async Task<ItemCollection> GetItems(Query query, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getitems");

            return await _httpClientXml.PostAsync<Query, ItemCollection>(url, query, cancellationToken);
        }

        /// <summary>
        /// Changes the status of several items of one entity type in a single post. An empty
        /// itemIds list is still wrapped and sent.
        /// </summary>
        public async Task UpdateItemStatus(string entityType, List<Guid> itemIds, ItemStatus status, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("updateitemstatus");

            var request = new UpdateItemStatusRequest(entityType, itemIds, status);

            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// Posts the activity id and the Document together in one AddActivityAttachmentRequest and
        /// returns nothing.
        /// </summary>
        public async Task AddActivityAttachment(Guid activityId, Document document, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("addactivityattachment");

            var request = new AddActivityAttachmentRequest(activityId, document);

            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// Throwing wrapper around GetEntityDefinitionIfExists. A null result becomes a plain
        /// Exception that names the entity, so callers that need the definition do not have to
        /// check for null themselves.
        /// </summary>
        public async Task<EntityDefinition> GetEntityDefinition(string entityName, CancellationToken cancellationToken = default(CancellationToken))
        {
            var entityDefinition = await GetEntityDefinitionIfExists(entityName, cancellationToken);
            if (entityDefinition == null)
                throw new Exception($"Entity defintion not found for entity '{entityName}'");

            return entityDefinition;
        }

        /// <summary>
        /// Answered by the cache object rather than by a route called from here. The cache was
        /// built with GetEntityDefinitionIfExistsInternal as its delegate, and a null return means
        /// the definition was not found.
        /// </summary>
        public async Task<EntityDefinition> GetEntityDefinitionIfExists(string entityName, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await _entityDefinitionCache.GetEntityDefinitionIfExists(entityName, cancellationToken);
        }

        /// <summary>
        /// Also answered by the cache. No description route is built anywhere in this class.
        /// </summary>
        public async Task<string> GetEntityDescription(string entityName, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await _entityDefinitionCache.GetEntityDescription(entityName, cancellationToken);
        }

        /// <summary>
        /// GET with no parameters that returns entity names paired with their display names.
        /// </summary>
        public async Task<List<NameAndDisplayName>> GetEntityNames(CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getentitynames");

            return await _httpClientXml.GetAsync<List<NameAndDisplayName>>(url, cancellationToken);
        }

        /// <summary>
        /// Uses both channels in one call. entityName, targetItemId and deactivationItemId go in
        /// the query string, while the FieldValues go in the POST body and the MergeItemsResult
        /// comes back.
        /// </summary>
        public async Task<MergeItemsResult> MergeItems(string entityName, Guid targetItemId, Guid deactivationItemId, FieldValues fieldValues, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("mergeitems", new List<(string, object)>
            {
                (nameof(entityName), entityName), 
                (nameof(targetItemId), targetItemId), 
                (nameof(deactivationItemId), deactivationItemId),
            });

            return await _httpClientXml.PostAsync<FieldValues,MergeItemsResult>(url, fieldValues, cancellationToken);
        }

        /// <summary>
        /// All five arguments, including the EditorContext value, are sent as query pairs. How
        /// formContext is written into the URL therefore depends on OrgUrlHelper's formatting of
        /// parameter values.
        /// </summary>
        public async Task<ItemFormData> GetItemFormData(EditorContext formContext, string entityType, Guid id, Guid cacheId, Guid cacheUserId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getitemformdata", new List<(string, object)>
            {
                (nameof(formContext), formContext), 
                (nameof(entityType), entityType), 
                (nameof(id), id), 
                (nameof(cacheId), cacheId), 
                (nameof(cacheUserId), cacheUserId), 
            });

            return await _httpClientXml.GetAsync<ItemFormData>(url, cancellationToken);
        }

        /// <summary>
        /// entityName goes in the query string and the new item's FieldValues go in the body.
        /// Returns the Guid that comes back from the server.
        /// </summary>
        public async Task<Guid> CreateItem(string entityName, FieldValues fieldValues, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("createitem", new List<(string, object)>
            {
                (nameof(entityName), entityName), 
            });

            return await _httpClientXml.PostAsync<FieldValues,Guid>(url, fieldValues, cancellationToken);
        }

        /// <summary>
        /// Same split as CreateItem, with the item id added to the query pairs. It uses the
        /// PostAsync overload with no response type, so nothing is returned.
        /// </summary>
        public async Task UpdateItem(string entityName, Guid id, FieldValues fieldValues, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("updateitem", new List<(string, object)>
            {
                (nameof(entityName), entityName), 
                (nameof(id), id), 
            });
             
            await _httpClientXml.PostAsync(url, fieldValues, cancellationToken);
        }

        /// <summary>
        /// The action list and the options are wrapped into one ExecuteDataActionsRequest, so the
        /// server receives both in a single post.
        /// </summary>
        public async Task ExecuteDataActions(List<DataAction> dataActions, DataActionOptions options, CancellationToken cancellationToken = default(CancellationToken))
        {
            var request = new ExecuteDataActionsRequest(dataActions, options);

            var url = GetUrl("executedataactions");

            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// Posts the list of names directly as the body, with no wrapper object, and returns the
        /// matching Setting list.
        /// </summary>
        public async Task<List<Setting>> GetSettingsOrGroups(List<string> settingOrGroupNames, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getsettingsorgroups");

            return await _httpClientXml.PostAsync<List<string>, List<Setting>>(url, settingOrGroupNames, cancellationToken);
        }

        /// <summary>
        /// Like GetSettingsOrGroups, but posts a list of SettingRequest objects to its own route
        /// instead of bare names.
        /// </summary>
        public async Task<List<Setting>> GetSettings(List<SettingRequest> requests, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getsettings");

            return await _httpClientXml.PostAsync<List<SettingRequest>, List<Setting>>(url, requests, cancellationToken);
        }

        /// <summary>
        /// GET with activityId as the single query pair, returning the activity's links.
        /// </summary>
        public async Task<List<ActivityLink>> GetActivityLinks(Guid activityId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getactivitylinks", new List<(string, object)>
            {
                (nameof(activityId), activityId), 
            });

            return await _httpClientXml.GetAsync<List<ActivityLink>>(url, cancellationToken);
        }

        /// <summary>
        /// GET keyed by picklistName. GetPicklistValueDetails further down uses a separate route
        /// with the same single parameter and returns a richer type.
        /// </summary>
        public async Task<List<PicklistValue>> GetPicklistValues(string picklistName, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getpicklistvalues", new List<(string, object)>
            {
                (nameof(picklistName), picklistName), 
            });

            return await _httpClientXml.GetAsync<List<PicklistValue>>(url, cancellationToken);
        }

        /// <summary>
        /// Passes the caller-built request straight through as the body, with no checks.
        /// </summary>
        public async Task<GetActivityLinkBoxDataResponse> GetActivityLinkBoxData(GetActivityLinkBoxDataRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getactivitylinkboxdata");

            return await _httpClientXml.PostAsync<GetActivityLinkBoxDataRequest, GetActivityLinkBoxDataResponse>(url, request, cancellationToken);
        }

        /// <summary>
        /// GET keyed by activityId. The result is a list of NameAndId, so only names and ids come
        /// back, not attachment content.
        /// </summary>
        public async Task<List<NameAndId>> GetActivityAttachmentNames(Guid activityId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getactivityAttachmentmames", new List<(string, object)>
            {
                (nameof(activityId), activityId), 
            });

            return await _httpClientXml.GetAsync<List<NameAndId>>(url, cancellationToken);
        }

        /// <summary>
        /// Sends no identity of its own; only the route name is passed to GetUrl.
        /// </summary>
        public async Task<GetCurrentUserAndNameResult> GetCurrentUserAndName(CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getcurrentuserandname");

            return await _httpClientXml.GetAsync<GetCurrentUserAndNameResult>(url, cancellationToken);
        }

        /// <summary>
        /// The date filter, action-type filter, user filter and paging values are wrapped into one
        /// GetAuditHistoryRequest. pageSize is passed before pageNumber, matching this method's
        /// parameter order. Because both are int, swapping them at a call site would compile
        /// without complaint.
        /// </summary>
        public async Task<AuditQueryResult> GetAuditHistory(
            string entityName, 
            Guid itemId,
            AuditQueryDateFilter dateFilter,
            List<AuditActionType> typeFilter, 
            List<Guid> userIdFilter,
            int pageSize,
            int pageNumber,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getaudithistory");

            var request = new GetAuditHistoryRequest(entityName, itemId, dateFilter, typeFilter, userIdFilter, pageSize, pageNumber);

            return await _httpClientXml.PostAsync<GetAuditHistoryRequest, AuditQueryResult>(url, request, cancellationToken);
        }

        /// <summary>
        /// GET with contactId as the single query pair.
        /// </summary>
        public async Task<List<MailingRecipientInfo>> GetMailingRecipientsByContact(Guid contactId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getmailingrecipientsbycontact", new List<(string, object)>
            {
                (nameof(contactId), contactId), 
            });

            return await _httpClientXml.GetAsync<List<MailingRecipientInfo>>(url, cancellationToken);
        }

        /// <summary>
        /// Builds the request with an object initializer and passes pageDetails through unchanged.
        /// </summary>
        public async Task<GetUniverseMembersViewDataResult> GetUniverseMembersViewData(Guid universeId, PageDetails pageDetails,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getuniversemembersviewdata");

            var request = new GetUniverseMembersViewDataRequest()
            {
                PageDetails = pageDetails,
                UniverseId = universeId,
            };

            return await _httpClientXml.PostAsync<GetUniverseMembersViewDataRequest, GetUniverseMembersViewDataResult>(url, request, cancellationToken);
        }

        /// <summary>
        /// All four values are placed in the request regardless of isDynamic, so dynamicQuery and
        /// viewDataRequest are both sent even when the flag is false.
        /// </summary>
        public async Task<ItemCollection> GetContactListMembersViewData(Guid contactListId, bool isDynamic, string dynamicQuery,
            ViewDataRequest viewDataRequest,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getcontactlistmembersviewdata");

            var request = new GetContactListMembersViewDataRequest()
            {
                ContactListId = contactListId,
                IsDynamic = isDynamic,
                DynamicQuery = dynamicQuery,
                ViewDataRequest = viewDataRequest,
            };

            return await _httpClientXml.PostAsync<GetContactListMembersViewDataRequest, ItemCollection>(url, request, cancellationToken);
        }

        /// <summary>
        /// contactListId is a List&lt;Guid&gt;, and it is passed with contactIds into one
        /// AddContactsToContactListsRequest.
        /// </summary>
        public async Task AddContactsToContactList(List<Guid> contactListId, List<Guid> contactIds, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("addcontactstocontactlist");

            var request = new AddContactsToContactListsRequest(contactListId, contactIds);

            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// Posts one event id with the list of contact ids in a single request and returns nothing.
        /// </summary>
        public async Task AddContactsToEvent(Guid eventId, List<Guid> contactIds, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("addcontactstoevent");

            var request = new AddContactsToEventRequest(eventId, contactIds);

            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// Same pattern as AddContactsToEvent: one trip id with many company ids in a single post.
        /// </summary>
        public async Task AddCompaniesToTrip(Guid tripId, List<Guid> companyIds, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("addcompaniestotrip");

            var request = new AddCompaniesToTripRequest(tripId, companyIds);

            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// Unlike AddContactsToContactList, this takes a single list id alongside the contact ids.
        /// </summary>
        public async Task RemoveContactsFromContactList(Guid contactListId, List<Guid> contactIds, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("removecontactsfromcontactlist");

            var request = new RemoveContactsFromContactListRequest(contactListId, contactIds);

            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// newCompanyId is nullable and is copied into the request as given. moveDate is the
        /// DateOnly aliased in the usings to WelnoNex.Core.Types.Model.DateOnly, not
        /// System.DateOnly.
        /// </summary>
        public async Task ChangeContactCompany(Guid contactId, Guid? newCompanyId, DateOnly moveDate, bool removeFromAllContactLists, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("changecontactcompany");

            var request = new ChangeContactCompanyRequest
            {
                ContactId = contactId,
                MoveDate = moveDate,
                NewCompanyId = newCompanyId,
                RemoveFromAllContactLists = removeFromAllContactLists
            };

            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// The paging values are assigned by property name in the initializer, so their order here
        /// is not tied to a constructor signature, unlike GetAuditHistory's positional request.
        /// </summary>
        public async Task<GetBenchmarksResponse> GetBenchmarks(
            string entityName,
            Guid itemId,
            int pageSize,
            int pageNumber,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getbenchmarks");

            var request = new GetBenchmarksRequest()
            {
                EntityName = entityName,
                ItemId = itemId,
                PageNumber = pageNumber,
                PageSize = pageSize
            };

            return await _httpClientXml.PostAsync<GetBenchmarksRequest, GetBenchmarksResponse>(url, request, cancellationToken);
        }

        /// <summary>
        /// Posts the instrument ids and the DateOnlyRange together in one GetAnnualReturnsRequest.
        /// </summary>
        public async Task<List<InstrumentAnnualReturns>> GetAnnualReturns(List<Guid> instrumentIds, DateOnlyRange dateRange, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getannualreturns");

            var request = new GetAnnualReturnsRequest
            {
                InstrumentIds = instrumentIds, 
                DateRange = dateRange,
            };

            return await _httpClientXml.PostAsync<GetAnnualReturnsRequest, List<InstrumentAnnualReturns>>(url, request, cancellationToken);
        }

        /// <summary>
        /// Passes the caller-built request straight through as the body.
        /// </summary>
        public async Task<GetVirtualItemsResult> GetVirtualItems(GetVirtualItemsRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getvirtualitems");

            return await _httpClientXml.PostAsync<GetVirtualItemsRequest, GetVirtualItemsResult>(url, request, cancellationToken);
        }

        /// <summary>
        /// The enum value is sent as a query pair, and its written form in the URL is whatever
        /// OrgUrlHelper produces for it.
        /// </summary>
        public async Task<VirtualViewInfo> GetVirtualEntityDefaultViewInfo(VirtualEntityType entityType, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getvirtualentitydefaultviewinfo", new List<(string, object)>
            {
                (nameof(entityType), entityType), 
            });

            return await _httpClientXml.GetAsync<VirtualViewInfo>(url, cancellationToken);
        }

        /// <summary>
        /// GET with no parameters that returns a single NameAndId.
        /// </summary>
        public async Task<NameAndId> GetSystemBaseCurrency(CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getsystembasecurrency");

            return await _httpClientXml.GetAsync<NameAndId>(url, cancellationToken);
        }

        /// <summary>
        /// Positional request: fundIds, date, baseCurrencyId and calculationLevel are passed to the
        /// GetInvestorViewItemsRequest constructor in that order.
        /// </summary>
        public async Task<List<InvestorViewItem>> GetInvestorViewItems(
            List<Guid> fundIds, 
            DateOnly date, 
            Guid baseCurrencyId,
            InvestorViewCalculationLevel calculationLevel,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getinvestorviewitems");

            var request = new GetInvestorViewItemsRequest(fundIds, date, baseCurrencyId, calculationLevel);

            return await _httpClientXml.PostAsync<GetInvestorViewItemsRequest, List<InvestorViewItem>>(url, request, cancellationToken);
        }

        /// <summary>
        /// Passes the caller-built request through as the body and returns the AddDocumentResult.
        /// </summary>
        public async Task<AddDocumentResult> AddDocument(AddDocumentRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("adddocument");

            return await _httpClientXml.PostAsync<AddDocumentRequest, AddDocumentResult>(url, request, cancellationToken);
        }

        /// <summary>
        /// This method and DisassociateManyToMany build identical ManyToManyRequest bodies; only
        /// the route name differs. The argument order, relationship name followed by each side's id
        /// and type, must stay the same in both.
        /// </summary>
        public async Task AssociateManyToMany(string relationshipName, Guid entity1Id, string entity1Type, Guid entity2Id, string entity2Type,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("associatemanytomany");

            var request = new ManyToManyRequest(relationshipName, entity1Id, entity1Type, entity2Id, entity2Type);

            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// Mirror of AssociateManyToMany, posted to the disassociate route.
        /// </summary>
        public async Task DisassociateManyToMany(string relationshipName, Guid entity1Id, string entity1Type, Guid entity2Id, string entity2Type,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("disassociatemanytomany");

            var request = new ManyToManyRequest(relationshipName, entity1Id, entity1Type, entity2Id, entity2Type);

            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// Posts instrument ids, date range and frequency together in one GetVamiValuesRequest.
        /// </summary>
        public async Task<List<InstrumentVamiSet>> GetVamiValues(List<Guid> instrumentIds, DateOnlyRange dateRange, PerformanceFrequency frequency,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getvamivalues");

            var request = new GetVamiValuesRequest(instrumentIds, dateRange, frequency);

            return await _httpClientXml.PostAsync<GetVamiValuesRequest, List<InstrumentVamiSet>>(url, request, cancellationToken);
        }

        /// <summary>
        /// Instruments and benchmarks are sent as separate id lists along with the
        /// InstrumentDateRange, and a single DateOnlyRange is returned.
        /// </summary>
        public async Task<DateOnlyRange> CalculateInstrumentDateRange(List<Guid> instrumentIds, List<Guid> benchmarkIds,
            InstrumentDateRange instrumentDateRange, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("calculateinstrumentdaterange");

            var request = new CalculateInstrumentDateRangeRequest(instrumentIds, benchmarkIds, instrumentDateRange);

            return await _httpClientXml.PostAsync<CalculateInstrumentDateRangeRequest, DateOnlyRange>(url, request, cancellationToken);
        }

        /// <summary>
        /// numberOfResults and searchValue are wrapped with the entity type names into one
        /// SearchByNameRequest without any checks.
        /// </summary>
        public async Task<List<ItemReference>> SearchByName(List<string> entityTypes, string searchValue, int numberOfResults, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("searchbyname");

            var searchRequest = new SearchByNameRequest(entityTypes, searchValue, numberOfResults);

            return await _httpClientXml.PostAsync<SearchByNameRequest, List<ItemReference>>(url, searchRequest, cancellationToken);
        }

        /// <summary>
        /// Each entry in entitiesAndFilters pairs an entity with its own filter criteria, whereas
        /// SearchByName takes only entity type names.
        /// </summary>
        public async Task<List<ItemReference>> SearchByNameWithFilter(
            List<EntityNameAndFilterCriteria> entitiesAndFilters, 
            string searchValue, 
            int numberOfResults, 
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("searchbynamewithfilter");

            var request = new SearchByNameWithFilterRequest(entitiesAndFilters, searchValue, numberOfResults);

            return await _httpClientXml.PostAsync<SearchByNameWithFilterRequest, List<ItemReference>>(url, request, cancellationToken);
        }

        /// <summary>
        /// Posts the same ViewDataRequest type that GetViewData uses, but receives a file name with
        /// its bytes instead of rows.
        /// </summary>
        public async Task<FileNameAndBytes> GetViewDataExcelExport(ViewDataRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getviewdataexcelexport");

            return await _httpClientXml.PostAsync<ViewDataRequest, FileNameAndBytes>(url, request, cancellationToken);
        }

        /// <summary>
        /// GET with entityName and itemId as two query pairs.
        /// </summary>
        public async Task<GetClassesForParentResponse> GetClassesForParent(string entityName, Guid itemId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getclassesforparent", new List<(string, object)>
            {
                (nameof(entityName), entityName), 
                (nameof(itemId), itemId), 
            });

            return await _httpClientXml.GetAsync<GetClassesForParentResponse>(url, cancellationToken);
        }

        /// <summary>
        /// Builds the request by property name, so the order of the assignments has no effect on
        /// what is sent.
        /// </summary>
        public async Task<GenerateReportDataForItemResult> GenerateReportDataForItem(
            Guid reportId, 
            EntityNameAndId item, 
            List<ReportDataParameterValue> parameterValues,
            List<ReportDataTable> manualTables,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("generatereportdataforitem");

            var request = new GenerateReportDataForItemRequest()
            {
                Item = item,
                ReportId = reportId,
                ManualTables = manualTables,
                ParameterValues = parameterValues,
            };

            return await _httpClientXml.PostAsync<GenerateReportDataForItemRequest, GenerateReportDataForItemResult>(url, request, cancellationToken);
        }

        /// <summary>
        /// GET with no parameters that returns the address as a string from the server; the address
        /// is not built locally.
        /// </summary>
        public async Task<string> GetReportViewerUrl(CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getreportviewerurl");

            return await _httpClientXml.GetAsync<string>(url, cancellationToken);
        }

        /// <summary>
        /// Passes the caller-built request through as the body and returns NameAndId pairs.
        /// </summary>
        public async Task<List<NameAndId>> GetItemNames(GetItemNamesRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getitemnames");

            return await _httpClientXml.PostAsync<GetItemNamesRequest, List<NameAndId>>(url, request, cancellationToken);
        }

        /// <summary>
        /// Posts the entity name list directly as the body, with no wrapper object.
        /// </summary>
        public async Task<List<PermissionSummary>> GetPermissions(List<string> entityNames, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getpermissions");

            return await _httpClientXml.PostAsync<List<string>, List<PermissionSummary>>(url, entityNames, cancellationToken);
        }

        /// <summary>
        /// GET with no parameters that returns a GetHttpContextUserResponse.
        /// </summary>
        public async Task<GetHttpContextUserResponse> GetHttpContextUser(CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("gethttpcontextuser");

            return await _httpClientXml.GetAsync<GetHttpContextUserResponse>(url, cancellationToken);
        }

        /// <summary>
        /// Wraps the list id and item id into one AddListMemberRequest and posts it.
        /// </summary>
        public async Task AddListMember(Guid listId, Guid itemId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("addlistmember");

            var request = new AddListMemberRequest(listId, itemId);

            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// GET with partyId as the single query pair.
        /// </summary>
        public async Task<GetPartyAddressesResponse> GetPartyAddresses(Guid partyId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getpartyaddresses", new List<(string, object)>
            {
                (nameof(partyId), partyId), 
            });

            return await _httpClientXml.GetAsync<GetPartyAddressesResponse>(url, cancellationToken);
        }

        /// <summary>
        /// GET keyed by companyId that returns addresses paired with party ids.
        /// </summary>
        public async Task<List<PartyIdAndAddress>> GetPrimaryContactAddressesForCompany(Guid companyId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getprimarycontactaddressesforcompany", new List<(string, object)>
            {
                (nameof(companyId), companyId), 
            });

            return await _httpClientXml.GetAsync<List<PartyIdAndAddress>>(url, cancellationToken);
        }
        
        /// <summary>
        /// The ItemReference itself is posted as the body, with no wrapper object.
        /// </summary>
        public async Task<GetPartyEmailAdressesResponse> GetPartyEmailAddresses(ItemReference party, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getpartyemailaddresses");

            return await _httpClientXml.PostAsync<ItemReference, GetPartyEmailAdressesResponse>(url, party, cancellationToken);
        }

        /// <summary>
        /// Unlike GetPartyEmailAddresses, the ItemReference is wrapped in a
        /// GetPartyPhoneNumbersRequest before posting.
        /// </summary>
        public async Task<GetPartyPhoneNumbersResponse> GetPartyPhoneNumbers(ItemReference partyItemReference, CancellationToken cancellationToken = default(CancellationToken))
        {
            var request = new GetPartyPhoneNumbersRequest
            {
                PartyItemReference = partyItemReference
            };

            var url = GetUrl("getpartyphonenumbers");
            return await _httpClientXml.PostAsync<GetPartyPhoneNumbersRequest, GetPartyPhoneNumbersResponse>(url, request, cancellationToken);
        }

        /// <summary>
        /// GET keyed by partyId that returns a single PostalAddress.
        /// </summary>
        public async Task<PostalAddress> GetPartyPrimaryAddress(Guid partyId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getpartyprimaryaddress", new List<(string, object)>
            {
                (nameof(partyId), partyId), 
            });
            return await _httpClientXml.GetAsync<PostalAddress>(url, cancellationToken);
        }

        /// <summary>
        /// Posts the SendEmailParameters as given and returns nothing.
        /// </summary>
        public async Task SendTestEmail(SendEmailParameters sendEmailParameters, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("sendtestemail");

            await _httpClientXml.PostAsync(url, sendEmailParameters, cancellationToken);
        }

        /// <summary>
        /// GET with no parameters that returns the dashboard list.
        /// </summary>
        public async Task<List<Dashboard>> GetDashboards(CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getdashboards");
            return await _httpClientXml.GetAsync<List<Dashboard>>(url, cancellationToken);
        }

        /// <summary>
        /// Passes the caller-built request through as the body and returns the chart data.
        /// </summary>
        public async Task<DashboardChartData> GetDashboardChartData(GetDashboardChartDataRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getdashboardchartdata");
            return await _httpClientXml.PostAsync<GetDashboardChartDataRequest, DashboardChartData>(url, request, cancellationToken);
        }

        /// <summary>
        /// Runs a query through GetItems instead of calling a route of its own. It reads
        /// base_fromaddress rows whose deactivated field is false, taking display name, email
        /// address and signature. Those rows are joined to base_user_fromaddress on
        /// base_fromaddressid, with a ContainsData filter on platform_userid. The method takes no
        /// cancellation token, so GetItems runs with its default.
        /// </summary>
        public async Task<List<MailerFromAddress>> GetFromAddresses()
        {
            var query = new Query("base_fromaddress");
            query.AddField("base_displayname");
            query.AddField("base_emailaddress");
            query.AddField("base_signature");
            // Only rows whose deactivated field equals false are returned.
            query.AddFilterCriteria("deactivated", FilterOperator.Equals, false);

            // The join links base_fromaddress to base_user_fromaddress where both sides share the
            // same base_fromaddressid value.
            var join = new EntityJoin
            {
                FromEntityName = "base_fromaddress",
                FromFieldName = "base_fromaddressid",
                ToEntityName = "base_user_fromaddress",
                ToFieldName = "base_fromaddressid"
            };
            // This filter belongs to the joined table rather than the main query, and null is
            // passed as its value with the ContainsData operator.
            join.AddFilterCriteria("platform_userid", FilterOperator.ContainsData, null);
            // The join has to be added before GetItems is called, because the Query is posted as
            // it stands at that moment.
            query.Joins.Add(join);

            var itemCollection = await GetItems(query);
            // Each row becomes a MailerFromAddress built from the row Id, email address, display
            // name and signature reference, in that constructor order. Email comes before display
            // name there, the reverse of the order in which the fields were added to the query. An
            // empty result yields an empty list.
            return itemCollection.Items.Select(i => new MailerFromAddress(
                i.Id,
                i.GetStringFieldValue("base_emailaddress"),
                i.GetStringFieldValue("base_displayname"),
                i.GetItemReferenceFieldValue("base_signature"))).ToList();
        }

        /// <summary>
        /// Same query-then-project approach as GetFromAddresses, over base_mailingsignature rows
        /// whose deactivated field is false, with no join and no cancellation token.
        /// </summary>
        public async Task<List<MailingSignature>> GetSignatures()
        {
            var query = new Query("base_mailingsignature");
            query.AddField("base_name");
            query.AddField("base_plaintext");
            query.AddField("base_templatehtml");
            query.AddField("base_templatexml");
            query.AddField("base_type");
            query.AddFilterCriteria("deactivated", FilterOperator.Equals, false);

            var itemCollection = await GetItems(query);
            // base_templatehtml fills HtmlBody and base_templatexml fills TemplateXml. The
            // picklist read for Type is given MailingSignatureType.Simple as its default argument.
            return itemCollection.Items.Select(item => new MailingSignature()
            {
                Id = item.Id,
                Name = item.GetStringFieldValue("base_name"),
                PlainText = item.GetStringFieldValue("base_plaintext"),
                TemplateXml = item.GetStringFieldValue("base_templatexml"),
                HtmlBody = item.GetStringFieldValue("base_templatehtml"),
                Type = item.GetPicklistFieldValue<MailingSignatureType>("base_type", MailingSignatureType.Simple)
            }).ToList();

        }

        /// <summary>
        /// GET with mailingId as the single query pair.
        /// </summary>
        public async Task<GetMailingSummaryResponse> GetMailingSummary(Guid mailingId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getmailingsummary", new List<(string, object)>
            {
                (nameof(mailingId), mailingId), 
            });

            return await _httpClientXml.GetAsync<GetMailingSummaryResponse>(url, cancellationToken);
        }

        /// <summary>
        /// Posts the generation parameters and returns a GenerateMailingResult.
        /// </summary>
        public async Task<GenerateMailingResult> GenerateMailing(GenerateMailingParameters request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("generatemailing");

            return await _httpClientXml.PostAsync<GenerateMailingParameters, GenerateMailingResult>(url, request, cancellationToken);
        }

        /// <summary>
        /// Returns the same GenerateMailingResult type as GenerateMailing, but the body is a
        /// draft-based request sent to its own route.
        /// </summary>
        public async Task<GenerateMailingResult> GenerateMailingFromDraft(GenerateMailingFromDraftRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("generatemailingfromdraft");

            return await _httpClientXml.PostAsync<GenerateMailingFromDraftRequest, GenerateMailingResult>(url, request, cancellationToken);
        }

        /// <summary>
        /// The draft id is posted as a bare Guid body with no wrapper, and nothing is returned.
        /// </summary>
        public async Task SubmitDraftMailingForApproval(Guid draftMailingId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("submitdraftmailingforapproval");
            await _httpClientXml.PostAsync(url, draftMailingId, cancellationToken);
        }

        /// <summary>
        /// includeTemplateBodies travels as a second query pair alongside the template id.
        /// </summary>
        public async Task<GetMailingTemplateResponse> GetMailingTemplate(Guid mailingTemplateId, bool includeTemplateBodies, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getmailingtemplate", new List<(string, object)>
            {
                (nameof(mailingTemplateId), mailingTemplateId), 
                (nameof(includeTemplateBodies), includeTemplateBodies), 
            });

            return await _httpClientXml.GetAsync<GetMailingTemplateResponse>(url, cancellationToken);
        }

        /// <summary>
        /// GET with mailingSignatureId as the single query pair.
        /// </summary>
        public async Task<MailingSignature> GetMailingSignature(Guid mailingSignatureId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getmailingsignature", new List<(string, object)>
            {
                (nameof(mailingSignatureId), mailingSignatureId), 
            });

            return await _httpClientXml.GetAsync<MailingSignature>(url, cancellationToken);
        }

        /// <summary>
        /// Posts the id list directly as the body and returns the matching attachments.
        /// </summary>
        public async Task<List<MailingTemplateAttachment>> GetMailingTemplateAttachments(List<Guid> mailingTemplateAttachmentIds, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getmailingtemplateattachments");

            return await _httpClientXml.PostAsync<List<Guid>, List<MailingTemplateAttachment>>(url, mailingTemplateAttachmentIds, cancellationToken);
        }

        /// <summary>
        /// GET keyed by entityName.
        /// </summary>
        public async Task<List<SmartFieldSummary>> GetEntitySmartFields(string entityName, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getentitysmartfields", new List<(string, object)>
            {
                (nameof(entityName), entityName), 
            });

            return await _httpClientXml.GetAsync<List<SmartFieldSummary>>(url, cancellationToken);
        }

        /// <summary>
        /// Posts the file name and bytes as the body and returns the Guid that comes back.
        /// </summary>
        public async Task<Guid> AddMailingImage(FileNameAndBytes fileNameAndBytes, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("addmailingimage");

            return await _httpClientXml.PostAsync<FileNameAndBytes, Guid>(url, fileNameAndBytes, cancellationToken);
        }

        /// <summary>
        /// Posts the image id as a bare Guid body, the same pattern as DeactivateMailingDocument.
        /// </summary>
        public async Task DeactivateMailingImage(Guid id, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("deactivatemailingimage");

            await _httpClientXml.PostAsync(url, id, cancellationToken);
        }

        /// <summary>
        /// Same shape as AddMailingImage, posted to the document route.
        /// </summary>
        public async Task<Guid> AddMailingDocument(FileNameAndBytes fileNameAndBytes, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("addmailingdocument");

            return await _httpClientXml.PostAsync<FileNameAndBytes, Guid>(url, fileNameAndBytes, cancellationToken);
        }

        /// <summary>
        /// The watermark variant takes a caller-built request instead of a bare FileNameAndBytes.
        /// </summary>
        public async Task<Guid> AddMailingDocumentWithWatermark(AddMailingDocumentWithWatermarkRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("addmailingdocumentwithwatermark");

            return await _httpClientXml.PostAsync<AddMailingDocumentWithWatermarkRequest, Guid>(url, request, cancellationToken);
        }

        /// <summary>
        /// Posts the document id as a bare Guid body and returns nothing.
        /// </summary>
        public async Task DeactivateMailingDocument(Guid id, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("deactivatemailingdocument");

            await _httpClientXml.PostAsync(url, id, cancellationToken);
        }

        /// <summary>
        /// GET with no parameters that returns the country list.
        /// </summary>
        public async Task<List<Country>> GetCountries(CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getcountries");
            return await _httpClientXml.GetAsync<List<Country>>(url, cancellationToken);
        }

        /// <summary>
        /// Posts the structured PostalAddress as the body and returns a geocoding response.
        /// </summary>
        public async Task<GeocodeAddressResponse> GeocodePostalAddress(PostalAddress postalAddress, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("geocodepostaladdress");

            return await _httpClientXml.PostAsync<PostalAddress, GeocodeAddressResponse>(url, postalAddress, cancellationToken);
        }

        /// <summary>
        /// Posts the address as a plain string body to the geocodepostaladdress route, the same
        /// route GeocodePostalAddress uses for a PostalAddress body.
        /// </summary>
        public async Task<GeocodeAddressResponse> GeocodeAddress(string address, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("geocodepostaladdress");

            return await _httpClientXml.PostAsync<string, GeocodeAddressResponse>(url, address, cancellationToken);
        }

        /// <summary>
        /// Takes no cancellation token, and PostAsync is called with only the URL and the body.
        /// </summary>
        public async Task<List<MailingEmailAddress>> GetMailingAddressesForParty(ItemReference item, string searchText)
        {
            var request = new GetMailingAddressesForPartyRequest()
            {
                Item = item,
                SearchText = searchText
            };
            var url = GetUrl("getmailingaddressesforparty");
            return await _httpClientXml.PostAsync<GetMailingAddressesForPartyRequest, List<MailingEmailAddress>>(url, request);
        }
        /// <summary>
        /// GET with partyId as the single query pair.
        /// </summary>
        public async Task<List<PartyStrategySummary>> GetPartyStrategies(Guid partyId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getpartystrategies", new List<(string, object)>
            {
                (nameof(partyId), partyId), 
            });

            return await _httpClientXml.GetAsync<List<PartyStrategySummary>>(url, cancellationToken);
        }
        /// <summary>
        /// GET with partyId and strategyId as two query pairs.
        /// </summary>
        public async Task<PartyStrategyDetail> GetPartyStrategyDetail(Guid partyId, Guid strategyId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getpartystrategydetail", new List<(string, object)>
            {
                (nameof(partyId), partyId), 
                (nameof(strategyId), strategyId), 
            });

            return await _httpClientXml.GetAsync<PartyStrategyDetail>(url, cancellationToken);
        }
        /// <summary>
        /// Passes the caller-built request through as the body and returns nothing.
        /// </summary>
        public async Task UpdatePartyStatus(UpdatePartyStatusRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("updatepartystatus");
            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// GET with entityName and itemId as two query pairs.
        /// </summary>
        public async Task<PreviewActivity> GetActivityPreview(string entityName, Guid itemId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getactivitypreview", new List<(string, object)>
            {
                (nameof(entityName), entityName), 
                (nameof(itemId), itemId)
            });

            return await _httpClientXml.GetAsync<PreviewActivity>(url, cancellationToken);
        }

        /// <summary>
        /// Passes the caller-built request through as the body and returns the widget data.
        /// </summary>
        public async Task<WidgetDataResult> GetWidgetData(WidgetDataRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getwidgetdata");

            return await _httpClientXml.PostAsync<WidgetDataRequest, WidgetDataResult>(url, request, cancellationToken);
        }

        /// <summary>
        /// GET with entityName and itemId as two query pairs.
        /// </summary>
        public async Task<List<UserDefinedFieldFormValue>> GetUserDefinedFieldFormValues(string entityName, Guid itemId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getuserdefinedfieldformvalues", new List<(string, object)>
            {
                (nameof(entityName), entityName), 
                (nameof(itemId), itemId), 
            });

            return await _httpClientXml.GetAsync<List<UserDefinedFieldFormValue>>(url, cancellationToken);
        }

        /// <summary>
        /// Same as GetUserDefinedFieldFormValues with groupId added as a third query pair, sent to
        /// its own route.
        /// </summary>
        public async Task<List<UserDefinedFieldFormValue>> GetUserDefinedFieldFormValuesForGroup(string entityName, Guid itemId, Guid groupId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getuserdefinedfieldformvaluesforgroup", new List<(string, object)>
            {
                (nameof(entityName), entityName), 
                (nameof(itemId), itemId), 
                (nameof(groupId), groupId), 
            });

            return await _httpClientXml.GetAsync<List<UserDefinedFieldFormValue>>(url, cancellationToken);
        }

        /// <summary>
        /// Passes the caller-built request through as the body and returns nothing.
        /// </summary>
        public async Task UpdateUserDefinedFieldValues(UpdateUserDefinedFieldValuesRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("updateuserdefinedfieldvalues");
            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// GET with entityName and itemId as two query pairs, mirroring the user-defined field
        /// lookup.
        /// </summary>
        public async Task<List<ComplianceMeasureFormValue>> GetComplianceMeasureFormValues(string entityName, Guid itemId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getcompliancemeasureformvalues", new List<(string, object)>
            {
                (nameof(entityName), entityName), 
                (nameof(itemId), itemId), 
            });

            return await _httpClientXml.GetAsync<List<ComplianceMeasureFormValue>>(url, cancellationToken);
        }
        /// <summary>
        /// Passes the caller-built request through as the body and returns nothing.
        /// </summary>
        public async Task UpdateComplianceMeasureValues(UpdateComplianceMeasureValuesRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("updatecompliancemeasurevalues");
            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// GET keyed by picklistName that returns PicklistValueDetails rather than PicklistValue.
        /// </summary>
        public async Task<List<PicklistValueDetails>> GetPicklistValueDetails(string picklistName, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getpicklistvaluedetails", new List<(string, object)>
            {
                (nameof(picklistName), picklistName), 
            });

            return await _httpClientXml.GetAsync<List<PicklistValueDetails>>(url, cancellationToken);
        }

        /// <summary>
        /// The picklist name and its value list are wrapped into one UpdatePicklistValueRequest and
        /// posted together.
        /// </summary>
        public async Task UpdatePicklistValues(string picklistName, List<PicklistValue> picklistValues, CancellationToken cancellationToken = default(CancellationToken))
        {
            var request = new UpdatePicklistValueRequest()
            {
                PicklistName = picklistName,
                PicklistValues = picklistValues
            };

            var url = GetUrl("updatepicklistvalues");
            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// Identifies the entry to remove by its int value together with the picklist name.
        /// </summary>
        public async Task DeletePicklistValue(string picklistName, int value, CancellationToken cancellationToken = default(CancellationToken))
        {
            var request = new DeletePicklistValueRequest()
            {
                PicklistName = picklistName,
                Value = value
            };

            var url = GetUrl("deletepicklistvalue");
            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// The string argument value is placed in the request's Label property; no numeric value is
        /// sent, unlike DeletePicklistValue.
        /// </summary>
        public async Task CreatePicklistValue(string picklistName, string value, CancellationToken cancellationToken = default(CancellationToken))
        {
            var request = new CreatePicklistValueRequest()
            {
                PicklistName = picklistName,
                Label = value
            };

            var url = GetUrl("createpicklistvalue");
            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// Returns both the formatted number and an ISO code. The request type is shared with
        /// GetFormatPhoneNumberForCountry; only the route and the result type differ.
        /// </summary>
        public async Task<GetFormattedPhoneNumberAndIsoCodeResult> GetFormattedPhoneNumberAndIsoCode(string phoneNumber, string defaultCountryIsoCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            var request = new PhoneNumberFormatRequest()
            {
                PhoneNumber = phoneNumber,
                DefaultCountryIsoCode = defaultCountryIsoCode
            };

            var url = GetUrl("getformattedphonenumberandisocode");
            return await _httpClientXml.PostAsync<PhoneNumberFormatRequest, GetFormattedPhoneNumberAndIsoCodeResult>(url, request, cancellationToken);
        }
        /// <summary>
        /// Same PhoneNumberFormatRequest as the method above, posted to another route, and returns
        /// the formatted number as a string.
        /// </summary>
        public async Task<string> GetFormatPhoneNumberForCountry(string phoneNumber, string defaultCountryIsoCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            var request = new PhoneNumberFormatRequest()
            {
                PhoneNumber = phoneNumber,
                DefaultCountryIsoCode = defaultCountryIsoCode,
            };

            var url = GetUrl("getformatphonenumberforcountry");
            return await _httpClientXml.PostAsync<PhoneNumberFormatRequest, string>(url, request, cancellationToken);
        }

        /// <summary>
        /// GET with no parameters that returns the country ISO codes.
        /// </summary>
        public async Task<List<CountryIsoCode>> GetCountryIsoCodes(CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getcountryisocodes");
            return await _httpClientXml.GetAsync<List<CountryIsoCode>>(url, cancellationToken);
        }

        /// <summary>
        /// Posts the export request and receives the file name with its bytes.
        /// </summary>
        public async Task<FileNameAndBytes> GetVirtualItemsExcelExport(GetVirtualItemsExcelExportRequest request,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getvirtualitemsexcelexport");
            return await _httpClientXml.PostAsync<GetVirtualItemsExcelExportRequest, FileNameAndBytes>(url, request, cancellationToken);
        }

        /// <summary>
        /// Posts the RawEmail as the body and returns the Guid that comes back.
        /// </summary>
        public async Task<Guid> TrackEmail(RawEmail email, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("trackemail");
            return await _httpClientXml.PostAsync<RawEmail, Guid>(url, email, cancellationToken);
        }

        /// <summary>
        /// GET with no parameters that returns a GetConnectionEntitiesResult.
        /// </summary>
        public async Task<GetConnectionEntitiesResult> GetConnectionEntities(CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getconnectionentities");
            return await _httpClientXml.GetAsync<GetConnectionEntitiesResult>(url, cancellationToken);
        }

        /// <summary>
        /// Passes the caller-built search request through as the body.
        /// </summary>
        public async Task<SearchConnectionEntitiesResult> SearchConnectionEntities(SearchConnectionEntitiesRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("searchconnectionentities");

            return await _httpClientXml.PostAsync<SearchConnectionEntitiesRequest, SearchConnectionEntitiesResult>(url, request, cancellationToken);
        }

        /// <summary>
        /// Posts the link list directly as the body, with no wrapper object.
        /// </summary>
        public async Task AddActivityLinks(List<ActivityLink> activityLinks, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("addactivitylinks");
            await _httpClientXml.PostAsync(url, activityLinks, cancellationToken);
        }

        /// <summary>
        /// Passes the caller-built request through as the body and returns nothing.
        /// </summary>
        public async Task ResolveActivityLink(ResolveActivityLinkRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("resolveactivitylink");
            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// Same pattern as ResolveActivityLink, with a contact-wide request type and its own route.
        /// </summary>
        public async Task ResolveAllActivityLinksForContact(ResolveAllActivityLinksForContactRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("resolveallactivitylinksforcontact");
            await _httpClientXml.PostAsync(url, request, cancellationToken);
        }

        /// <summary>
        /// The entity name and form usage are wrapped into one GetFormDefinitionForUsageRequest and
        /// posted as the body rather than as query pairs.
        /// </summary>
        public async Task<FormDefinition> GetFormDefinitionForUsage(string entityName, FormUsage formUsage, CancellationToken cancellationToken = default(CancellationToken))
        {
            var url = GetUrl("getformdefinitionforusage");

            var request = new GetFormDefinitionForUsageRequest
            {
                EntityName = entityName,
                FormUsage = formUsage
            };
            return await _httpClientXml.PostAsync<GetFormDefinitionForUsageRequest, FormDefinition>(url, request, cancellationToken);
        }
    }
}
