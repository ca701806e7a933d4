/*
 * Extension methods on IDataServiceWrapper in which each method fetches a fresh proxy from the
 * wrapper, builds a query, request or field list against base_-prefixed entities, makes a proxy
 * call, and maps the result into view models, references or ids. The methods share no state
 * between calls. Contacts are found by id or by matching any of three email fields. Emails are
 * tracked, categorised, looked up by message id and deactivated. Activity links tie tracked emails
 * to other items. Removal sets the status to Deactivated rather than deleting, and several lookups
 * filter out deactivated rows.
 */
namespace WelnoNex.Office.Outlook.Services;

using System.Collections.ObjectModel;

using Core.Types;
using Core.Types.Model;
using Core.Types.ServiceRequests;
using Core.Types.ServiceResults;

using WelnoNex.Blazor.Shared.Requests;
using WelnoNex.Office.Common;

using Microsoft.Extensions.Logging;

using Model;
using Model.ViewModels;

public static class DataServiceExtensions
{
    #region Informational
    
    /// <summary>
    /// Prints each entity as "DisplayName (Name)" between marker lines on standard output. If
    /// GetEntityNames faults, reading x.Result inside the continuation throws an
    /// AggregateException, which the await passes on.
    /// </summary>
    public static async Task LogEntityNames(this IDataServiceWrapper service)
    {
        var proxy = await service.GetProxyAsync();
        var entityNames = (await proxy.GetEntityNames()
            .ContinueWith(x => x.Result.Select(a => $"{a.DisplayName} ({a.Name})")));

        Console.WriteLine("Entity Names >>>");
        foreach (var entityName in entityNames)
        {
            Console.WriteLine(entityName);
        }
        Console.WriteLine("<<< Entity Names");
    }

    /// <summary>
    /// Prints each field of the named entity as "DisplayName (Name: Type)" between marker lines, so
    /// the fetched definition must have a non-null Fields list.
    /// </summary>
    public static async Task LogFieldNames(this IDataServiceWrapper service, string entity)
    {
        var proxy = await service.GetProxyAsync();
        var entityDefinition = await proxy.GetEntityDefinition(entity);
        var fieldNames = entityDefinition.Fields.Select(x => $"{x.DisplayName} ({x.Name}: {x.Type})");

        Console.WriteLine($"Field names for {entity} >>>");
        foreach (var fieldName in fieldNames)
        {
            Console.WriteLine(fieldName);
        }
        Console.WriteLine($"<<< Field names for {entity}");
    }

    #endregion

    /// <summary>
    /// Returns the proxy's available organisations unchanged. GetUserOrganisationsAsync makes the
    /// identical call, so both give the same list.
    /// </summary>
    public static async Task<List<string>> GetTenantOrganisationsAsync(this IDataServiceWrapper service)
    {
        var proxy = await service.GetProxyAsync();
        var orgs = await proxy.GetAvailableOrgs();

        return orgs;
    }

    public static async Task<List<string>> GetUserOrganisationsAsync(this IDataServiceWrapper service)
    {
        var proxy = await service.GetProxyAsync();
        var orgs = await proxy.GetAvailableOrgs();

        return orgs;
    }
    
    public static async Task<IEnumerable<ItemReference>> FindMatchingCompaniesAsync(this IDataServiceWrapper service, string searchText)
    {
        var query = QueryHelper.FindCompanyNames(searchText);
        var proxy = await service.GetProxyAsync();

        var result = await proxy.GetItems(query);
        // Only the mapping is inside the try, so a failing GetItems call propagates to the caller.
        // Any exception while mapping rows returns an empty list instead of a partial one.
        try
        {
            var list = result.Items.Select(x => new ItemReference
            {
                Id = x.Id,
                DisplayName = x.GetStringFieldValue("base_name"),
                EntityName = "base_company"
            }).ToList();
            
            return list;
        }
        catch (Exception e)
        {
            Console.Error.Write("Response from API call did not match expectations: {0}", e.Message);
            return new List<ItemReference>();
        }
    }

    public static async Task<ReadOnlyCollection<NameAndDisplayName>> GetConnectionTypesAsync(this IDataServiceWrapper service, ILogger? logger = default)
    {
        var proxy = await service.GetProxyAsync();
        var result = await proxy.GetConnectionEntities();
        var entities = result.Entities;

        // Logs only when a logger was supplied. Whether or not it logs, a null entity list is
        // replaced below, so the caller always receives a collection and never null.
        if ((entities?.Count ?? 0) == 0 && logger != null)
        {
            logger.LogError("Null or empty response from service call to GetConnectionEntities");
        }

        entities ??= new List<NameAndDisplayName>();
        return entities.AsReadOnly();
    }

    /// <summary>
    /// Returns the proxy's result as is, which can be null when the entity does not exist. That
    /// case is logged only when a logger is passed.
    /// </summary>
    public static async Task<EntityDefinition> GetEntityDefinitionAsync(this IDataServiceWrapper service, string entityName, ILogger? logger = default)
    {
        var proxy = await service.GetProxyAsync();
        var result = await proxy.GetEntityDefinitionIfExists(entityName);

        if (result == null && logger != null)
        {
            logger.LogError("Null or empty response from service call to GetEntityDefinitionIfExists for entity " + entityName);
        }

        return result;
    }

    public static async Task<List<SearchConnectionResultRow>> FindConnectionTargets(this IDataServiceWrapper service, string entityType, string searchText, ILogger? logger = default)
    {
        var proxy = await service.GetProxyAsync();
        var request = new SearchConnectionEntitiesRequest();

        // A null or empty entityType leaves EntityNames unset, so the search is not narrowed to
        // one entity type. A non-empty value becomes a single-item list.
        if (!string.IsNullOrEmpty(entityType))
        {
            request.EntityNames = new List<string> {entityType};
        }
        request.SearchText = searchText;

        var result = await proxy.SearchConnectionEntities(request);

        return result.ResultRows;
    }

    public static async Task<Model.Contact?> GetContactAsync(this IDataServiceWrapper service, Guid id)
    {
        var q = QueryHelper.Create<Contact>();
        q.AddFilter(new FilterCriteria("base_contactid", FilterOperator.Equals, id));

        var proxy = await service.GetProxyAsync();
        var result = await proxy.GetItems(q).ConfigureAwait(false);

        // The count check runs before SingleOrDefault, which would throw on more than one row.
        // Several contacts for one id are logged and yield null instead.
        var count = result.Items.Count;
        if (count > 1)
        {
            Log.Error($"[error] Multiple contacts found for identifier {id}");
            return null;
        }

        var first = result.Items.SingleOrDefault();
        return first == null ? null : ViewModelHelper.Map<Model.Contact>(first);
    }

    public static async Task<Model.Contact?> FindContactForEmailAsync(this IDataServiceWrapper service, string email)
    {
        var entityName = ViewModelHelper.GetEntityName<Contact>();
        var q = new Query(entityName);
        
        foreach(var field in ViewModelHelper.GetEntityFieldNames(entityName))
            q.AddField(field);

        q.AddFilterCriteria("deactivated", FilterOperator.Equals, false);
        
        // The three address fields are ORed together in one group, so a contact can match on any
        // of its addresses.
        var emailFilter = new FilterGroup(FilterGroupType.Or);
        var emailFields = new[]{"base_emailaddress1", "base_emailaddress2", "base_emailaddress3"};
        foreach (var field in emailFields)
        {
            emailFilter.AddFilter(new FilterCriteria(field, FilterOperator.Equals, email));
        }
        
        q.AddFilterGroup(emailFilter);
        
        q.AddOrder("base_name", SortDirection.Ascending);

        Console.WriteLine("Fetching contact for email " + email);
        var proxy = await service.GetProxyAsync();
        Console.WriteLine("Got service proxy");
            
        var result = await proxy.GetItems(q).ConfigureAwait(false);
        Console.WriteLine("[done] Fetched contact for email " + email);

        var count = result.Items.Count;
        if (count > 1)
            Log.Warning($"Multiple contacts found for {email}");

        // The base_name ordering requested from the service does not decide the result. Rows with
        // an empty Id are dropped, and the lowest remaining Id by Guid ordering wins. For example,
        // two matching contacts produce a warning and the one whose Guid sorts first.
        var first = result.Items
            .Where(i => !i.Id.Equals(Guid.Empty))
            .OrderBy(i => i.Id)
            .FirstOrDefault();

        return first == null ? null : ViewModelHelper.Map<Model.Contact>(first);
    }

    public static async Task<List<Model.Contact>> GetContactsAsync(this IDataServiceWrapper service, List<Model.MailAddress> addresses)
    {
        // Blank addresses are dropped, and duplicates are removed ignoring case while keeping the
        // first spelling seen. When nothing is left, no query is sent and an empty list is
        // returned.
        var emails = addresses.Select(a => a.Address).Where(a => !string.IsNullOrWhiteSpace(a)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        if (emails.Count == 0)
        {
            return new List<Model.Contact>();
        }

        var q = QueryHelper.Create<Contact>();
        // Every remaining address is tried against all three email fields in one OR group; for
        // example, two addresses give six criteria.
        var emailFilter = new FilterGroup(FilterGroupType.Or);
        foreach (var email in emails)
        {
            foreach (var field in new[] { "base_emailaddress1", "base_emailaddress2", "base_emailaddress3" })
            {
                emailFilter.AddFilter(new FilterCriteria(field, FilterOperator.Equals, email));
            }
        }
        q.AddFilterGroup(emailFilter);

        var proxy = await service.GetProxyAsync();
        var result = await proxy.GetItems(q).ConfigureAwait(false);

        // Rows that the mapper turns into null are dropped rather than returned.
        return result.Items.Select(ViewModelHelper.Map<Model.Contact>).Where(c => c != null).ToList();
    }

    /// <summary>
    /// Creates a company row with only base_name set and returns the id that CreateItem reports.
    /// </summary>
    public static async Task<Guid> CreateCompanyAsync(this IDataServiceWrapper service, string companyName)
    {
        var field = new FieldValue("base_name", companyName);
        var data = new List<FieldValue> {field};

        var proxy = await service.GetProxyAsync();
        var id = await proxy.CreateItem("base_company", new FieldValues(data));

        Log.Info($"Created a new company with name {companyName} and id {id}");
        return id;
    }
    
    public static async Task<Guid> CreatePersonAsync(this IDataServiceWrapper service, ContactCreateModel model)
    {
        var proxy = await service.GetProxyAsync();

        // First name, last name and primary email are always sent, even when empty. Middle names
        // and job title are added only when they hold non-whitespace text.
        var data = new List<FieldValue>
        {
            new("base_firstname", model.FirstName),
            new("base_lastname", model.LastName),
            new("base_emailaddress1", model.Email),
        };

        if (!string.IsNullOrWhiteSpace(model.MiddleNames))
        {
            data.Add(new FieldValue("base_middlename", model.MiddleNames));
        }

        if (!string.IsNullOrWhiteSpace(model.Job))
        {
            data.Add(new FieldValue("base_jobtitle", model.Job));
        }

        // model.Company is dereferenced here, so it must be non-null. The company lookup field is
        // set only when an id has been chosen.
        if (model.Company.Id.HasValue)
        {
            var r = new ItemReference("base_company", model.Company.Id.Value);
            data.Add(new FieldValue("base_company", r));
        }

        return await proxy.CreateItem("base_contact", new FieldValues(data));
    }
    
    public static async Task ResolveActivityLinksForContactAsync(this IDataServiceWrapper service, Guid contactId, string emailAddress)
    {
        var proxy = await service.GetProxyAsync();
        
        // The contact id and address travel together in one request, and nothing is returned to
        // the caller.
        var request = new ResolveAllActivityLinksForContactRequest
        {
            ContactId = contactId,
            EmailAddress = emailAddress
        };

        await proxy.ResolveAllActivityLinksForContact(request);
    }
    
    public static async Task<Guid> CreateConnectionAsync(this IDataServiceWrapper service,
        ConnectionCreateModel model)
    {
        var proxy = await service.GetProxyAsync();
                
        // NotSet is replaced with Regarding on the caller's own model before saving, so the
        // serialised model logged afterwards shows Regarding. GetConnections returns only
        // Connection links, so defaulted links are not listed there.
        if (model.LinkType == ActivityLinkType.NotSet)
        {
            model.LinkType = ActivityLinkType.Regarding;
        }

        var entityName = "base_activitylink";
        var data = new FieldValues(new List<FieldValue>
        {
            new FieldValue("base_activity", model.MessageReference),
            new FieldValue("base_item", model.ConnectionItem),
            new FieldValue("base_linktype", new PicklistValue((int) model.LinkType))
        });

        // The log lines come after CreateItem, so a failed creation throws without writing them.
        var returnId = await proxy.CreateItem(entityName, data);
            
        Console.WriteLine("Creating an activity link: " + System.Text.Json.JsonSerializer.Serialize(model));
        Console.WriteLine($"Call to CreateItem for {entityName} returned {returnId}");
            
        return returnId;
    }
        
    public static async Task RemoveConnectionAsync(this IDataServiceWrapper service, Guid connectionId)
    {
        var proxy = await service.GetProxyAsync();

        var entityName = "base_activitylink";
        // Removal deactivates the link instead of deleting it. Only the status update is inside
        // the try, so a failure to obtain the proxy is not wrapped in ApiException.
        try
        {
            await proxy.UpdateItemStatus(entityName, new List<Guid> {connectionId}, ItemStatus.Deactivated);
        }
        catch (Exception ex)
        {
            var methodName = "RemoveConnectionAsync";
            var errorMessage = $"Error during {methodName}";
            Log.Error(errorMessage, ex);
            throw new ApiException(errorMessage, ex);
        }
    }
    
    /// <summary>
    /// Finds the domain row whose base_name equals the domain exactly and returns the base_company
    /// reference of the first match, or null when no domain row exists.
    /// </summary>
    public static async Task<ItemReference?> GetCompanyByDomain(this IDataServiceWrapper service, string domain)
    {
        var q = QueryHelper.Create<Domain>();
        q.AddFilter(new FilterCriteria("base_name", FilterOperator.Equals, domain));

        var proxy = await service.GetProxyAsync();
        var result = await proxy.GetItems(q).ConfigureAwait(false);

        var first = result.Items.FirstOrDefault();
        return first?.GetItemReferenceFieldValue("base_company");
    }
    
    public static async Task<UserViewModel> GetCurrentUserAsync(this IDataServiceWrapper service)
    {
        // The try also covers getting the proxy, so every failure here reaches the caller as an
        // ApiException with the original exception inside.
        try
        {
            var userProxy = await service.GetProxyAsync();
            var result = await userProxy.GetCurrentUserAndName();

            Log.Verbose($"Current user is {result.UserName}, with id {result.UserId}. Organisation is {result.OrganizationName}.");
        
            return new UserViewModel
            {
                Id = result.UserId,
                OrganisationName = result.OrganizationName,
                UserName = result.UserName
            };
        }
        catch (Exception ex)
        {
            var methodName = "GetCurrentUserAsync";
            throw new ApiException("Error during " + methodName, ex);
        }
    }
    
    public static async Task<Dictionary<int, string>> GetAvailableCategoriesAsync(this IDataServiceWrapper service)
    {
        var q = QueryHelper.Create<Category>();
        
        var proxy = await service.GetProxyAsync();
        var result = await proxy.GetPicklistValues("base_activitycategory").ConfigureAwait(false);

        // Adds an entry with an empty label and value 0. The service's values must not already
        // contain 0, because ToDictionary throws on a duplicate key.
        result.Add(new PicklistValue("", 0, 0));

        return new Dictionary<int, string>(result
            .OrderBy(r => r.DisplayOrder)
            .ToDictionary(r => r.Value, r => r.Label));
    }
    
    public static async Task<Guid> TrackEmailAsync(this IDataServiceWrapper service, MailMessage item, Guid userId, string userName)
    {
        // Each attachment gets a fresh random id, so tracking the same message twice builds
        // attachments with different ids.
        var attachments = item.Attachments.ConvertAll(ma => new EmailAttachment
        {
            ActivityAttachmentId = Guid.NewGuid(),
            FileName = ma.FileName,
            Body = ma.Content,
            ContentId = ma.ContentId
        });

        foreach (var attachment in attachments)
        {
            Console.WriteLine("Email Attachment ContentId: " + attachment.ContentId);
        }
        
        var proxy = await service.GetProxyAsync();
        // Recipient lists are flattened to semicolon-separated text; for example, To addresses A
        // and B become "A;B", and an empty list becomes an empty string. item.From must be
        // non-null, and the receive time is sent as a UTC DateTime.
        var email = new RawEmail
        {
            Id = Guid.NewGuid(),
            OwnerId = userId,
            MessageId = item.InternetMessageId,
            Subject = item.Subject,
            Body = item.Body,
            From = item.From.Address,
            To = JoinAddresses(item.To),
            Cc = JoinAddresses(item.CC),
            Bcc = JoinAddresses(item.BCC),
            DateUtc = item.ReceivedDateUTC.UtcDateTime,
            SubmittedBy = userName,
            Attachments = attachments
        };

        return await proxy.TrackEmail(email);

        static string JoinAddresses(List<Model.MailAddress> addresses)
        {
            return string.Join(";", addresses.Select(x => x.Address));
        }
    }
    
    /// <summary>
    /// Sets the base_category picklist on the base_activity record whose id is emailId.
    /// </summary>
    public static async Task SetEmailCategory(this IDataServiceWrapper service, Guid emailId, int categoryId)
    {
        var proxy = await service.GetProxyAsync();
        var data = new FieldValues(new List<FieldValue>
        {
            new FieldValue("base_category", new PicklistValue(categoryId))
        });
            
        var entityName = "base_activity";
        await proxy.UpdateItem(entityName, emailId, data);
    }

    public static async Task<Item> GetEmailAsync(this IDataServiceWrapper service, Guid id)
    {
        try
        {
            var proxy = await service.GetProxyAsync();
            var entityName = "base_email";

            var fieldNames = ViewModelHelper.GetEntityFieldNames(entityName);

            return await proxy.GetItem(entityName, id, fieldNames);
        }
        catch (Exception ex)
        {
            // The failure is logged and rethrown with a bare throw, so the caller receives the
            // original exception and stack trace.
            Log.Error(ex);
            throw;
        }
    }

    public static async Task<Guid> GetFmEmailIdByMessageId(this IDataServiceWrapper service, string messageId)
    {
        try
        {
            var proxy = await service.GetProxyAsync();
            var q = new Query("base_email");
            q.AddField("base_emailid");
            q.AddFilterCriteria("deactivated", FilterOperator.Equals, false);
            q.AddFilter(new FilterCriteria("base_messageid", FilterOperator.Equals, messageId));

            var result = await proxy.GetItems(q);

            var emails = result.Items;
            var firstId = emails?.FirstOrDefault()?.Id;

            // Returns the id of the first active email with this message id, or Guid.Empty when
            // none exists, so callers must test for Guid.Empty rather than null.
            return firstId ?? Guid.Empty;
        }
        catch (Exception ex)
        {
            Log.Error(ex);
            throw;
        }
    }

    /// <summary>
    /// Untracking deactivates the email record, and because GetFmEmailIdByMessageId filters out
    /// deactivated rows, it no longer finds that record.
    /// </summary>
    public static async Task UntrackEmailAsync(this IDataServiceWrapper service, Guid emailId)
    {
        var proxy = await service.GetProxyAsync();
        var entityName = "base_email";
        await proxy.UpdateItemStatus(entityName, new List<Guid> {emailId}, ItemStatus.Deactivated);
    }

    /// <summary>
    /// Returns active links of type Connection whose base_activity points at the email, requesting
    /// only the link id and base_item fields.
    /// </summary>
    public static async Task<ItemCollection> GetConnections(this IDataServiceWrapper service, Guid emailId)
    {
        var proxy = await service.GetProxyAsync();
        var q = new Query("base_activitylink");
        q.AddField("base_activitylinkid");
        q.AddField("base_item");
        q.AddFilterCriteria("deactivated", FilterOperator.Equals, false);
        q.AddFilter(new FilterCriteria("base_linktype", FilterOperator.Equals, new PicklistValue((int)ActivityLinkType.Connection)));
        q.AddFilter(new FilterCriteria("base_activity", FilterOperator.Equals, new ItemReference("base_email", emailId)));
        return await proxy.GetItems(q);
    }
}
