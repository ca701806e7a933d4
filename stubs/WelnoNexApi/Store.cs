// Part of the stand-in for the WelnoNex server (see Program.cs): the in-memory store, seeded from data.json,
// and the evaluation of the add-in's queries on it.
using System.Text.Json;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;

namespace WelnoNexApi;

public class StoreUser
{
    public Guid Id { get; set; }
    public string Login { get; set; } = "";
    public string Name { get; set; } = "";
    public List<string> Organisations { get; set; } = new();
}

public class StoredItem
{
    public string Entity { get; set; } = "";
    public Guid Id { get; set; }
    public Dictionary<string, object?> Fields { get; } = new(StringComparer.OrdinalIgnoreCase);

    public bool Deactivated => Fields.TryGetValue("deactivated", out var value) && value is true;
}

public class StoreEntity
{
    public EntityDefinition Definition { get; set; } = new();
    public bool Connection { get; set; }
}

public class Store
{
    private const string Deactivated = "deactivated";
    private static readonly Dictionary<string, int> LinkTypes = new(StringComparer.OrdinalIgnoreCase)
    {
        ["from"] = (int)ActivityLinkType.Sender, ["to"] = (int)ActivityLinkType.To, ["cc"] = (int)ActivityLinkType.Cc, ["bcc"] = (int)ActivityLinkType.Bcc
    };

    private readonly object _lock = new();

    public List<string> Organisations { get; } = new();
    public List<StoreUser> Users { get; } = new();
    public Dictionary<string, StoreEntity> Entities { get; } = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, List<PicklistValue>> Picklists { get; } = new(StringComparer.OrdinalIgnoreCase);
    private Dictionary<string, string> PicklistOfField { get; } = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, List<StoredItem>> Items { get; } = new(StringComparer.OrdinalIgnoreCase);

    public static Store Load(string path)
    {
        var store = new Store();
        var root = JsonDocument.Parse(File.ReadAllText(path)).RootElement;
        store.Organisations.AddRange(root.GetProperty("organisations").EnumerateArray().Select(o => o.GetString()!));
        store.Users.AddRange(root.GetProperty("users").Deserialize<List<StoreUser>>(new JsonSerializerOptions(JsonSerializerDefaults.Web))!);
        foreach (var e in root.GetProperty("entities").EnumerateArray())
        {
            var name = e.GetProperty("name").GetString()!;
            var definition = new EntityDefinition
            {
                Name = name,
                DisplayName = e.GetProperty("displayName").GetString(),
                ParentEntityName = e.TryGetProperty("parent", out var parent) ? parent.GetString() : null,
                Fields = new List<FieldDefinition>
                {
                    new() { Name = name + "id", DisplayName = "Id", Type = FieldType.Uniqueidentifier },
                    new() { Name = Deactivated, DisplayName = "Deactivated", Type = FieldType.Boolean }
                }
            };
            definition.PluralDisplayName = definition.DisplayName + "s";
            foreach (var f in e.GetProperty("fields").EnumerateArray())
            {
                definition.Fields.Add(new FieldDefinition
                {
                    Name = f.GetProperty("name").GetString(),
                    DisplayName = f.GetProperty("name").GetString(),
                    Type = Enum.Parse<FieldType>(f.GetProperty("type").GetString()!),
                    IsPrimaryName = f.TryGetProperty("primaryName", out var primary) && primary.GetBoolean()
                });
                if (f.TryGetProperty("picklist", out var picklist))
                {
                    store.PicklistOfField[f.GetProperty("name").GetString()!] = picklist.GetString()!;
                }
            }
            store.Entities[name] = new StoreEntity { Definition = definition, Connection = e.TryGetProperty("connection", out var c) && c.GetBoolean() };
        }
        foreach (var p in root.GetProperty("picklists").EnumerateObject())
        {
            store.Picklists[p.Name] = p.Value.EnumerateArray()
                .Select(v => new PicklistValue(v.GetProperty("label").GetString(), v.GetProperty("value").GetInt32(), v.GetProperty("displayOrder").GetInt32()))
                .ToList();
        }
        foreach (var org in root.GetProperty("items").EnumerateObject())
        {
            var items = store.Items[org.Name] = new List<StoredItem>();
            foreach (var i in org.Value.EnumerateArray())
            {
                var item = new StoredItem { Entity = i.GetProperty("entity").GetString()!, Id = i.GetProperty("id").GetGuid() };
                foreach (var f in i.GetProperty("fields").EnumerateObject())
                {
                    item.Fields[f.Name] = f.Value.ValueKind switch
                    {
                        JsonValueKind.Object => new ItemReference(f.Value.GetProperty("entity").GetString(), f.Value.GetProperty("id").GetGuid()),
                        JsonValueKind.True or JsonValueKind.False => f.Value.GetBoolean(),
                        JsonValueKind.Number => new PicklistValue(f.Value.GetInt32()),
                        _ => f.Value.GetString()
                    };
                }
                items.Add(item);
            }
        }
        return store;
    }

    public StoreUser? FindUser(string? login) =>
        Users.FirstOrDefault(u => string.Equals(u.Login, login, StringComparison.OrdinalIgnoreCase));

    public EntityDefinition? GetEntityDefinition(string entityName) =>
        Entities.TryGetValue(entityName, out var entity) ? entity.Definition : null;

    private StoreEntity GetEntity(string entityName) =>
        Entities.TryGetValue(entityName ?? "", out var entity) ? entity : throw new InvalidOperationException($"Entity {entityName} does not exist");

    public bool IsA(string entityName, string baseEntityName)
    {
        for (var name = entityName; name != null; name = GetEntity(name).Definition.ParentEntityName)
        {
            if (string.Equals(name, baseEntityName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>The fields of an entity: its own and those of its parents.</summary>
    private FieldDefinition? FindField(string entityName, string fieldName)
    {
        for (var name = entityName; name != null; name = GetEntity(name).Definition.ParentEntityName)
        {
            var field = GetEntity(name).Definition.Fields.FirstOrDefault(f => string.Equals(f.Name, fieldName, StringComparison.OrdinalIgnoreCase));
            if (field != null)
            {
                return field;
            }
        }
        return null;
    }

    private FieldDefinition GetField(string entityName, string fieldName) =>
        FindField(entityName, fieldName) ?? throw new InvalidOperationException($"Field {fieldName} not found on entity {entityName}");

    public List<NameAndDisplayName> GetEntityNames() =>
        Entities.Values.Select(e => new NameAndDisplayName(e.Definition.Name, e.Definition.DisplayName)).ToList();

    public List<NameAndDisplayName> GetConnectionEntities() =>
        Entities.Values.Where(e => e.Connection).Select(e => new NameAndDisplayName(e.Definition.Name, e.Definition.DisplayName)).ToList();

    public List<PicklistValue> GetPicklistValues(string picklistName) =>
        Picklists.TryGetValue(picklistName ?? "", out var values) ? values.ToList() : throw new InvalidOperationException($"Picklist {picklistName} does not exist");

    private List<StoredItem> ItemsOf(string org) =>
        Items.TryGetValue(org, out var items) ? items : Items[org] = new List<StoredItem>();

    private StoredItem? Find(string org, Guid id) => ItemsOf(org).FirstOrDefault(i => i.Id == id);

    private string DisplayName(string org, StoredItem item)
    {
        var primary = FieldsOf(item.Entity).FirstOrDefault(f => f.IsPrimaryName);
        return primary != null && item.Fields.TryGetValue(primary.Name, out var name) ? name as string ?? "" : "";
    }

    private IEnumerable<FieldDefinition> FieldsOf(string entityName)
    {
        for (var name = entityName; name != null; name = GetEntity(name).Definition.ParentEntityName)
        {
            foreach (var field in GetEntity(name).Definition.Fields)
            {
                yield return field;
            }
        }
    }

    /// <summary>The value of a field as the server answers it: ids as Guid, lookups with display names, picklists with labels.</summary>
    private object? Read(string org, StoredItem item, string fieldName)
    {
        var field = GetField(item.Entity, fieldName);
        if (field.Type == FieldType.Uniqueidentifier && fieldName.EndsWith("id", StringComparison.OrdinalIgnoreCase) && IsA(item.Entity, fieldName[..^2]))
        {
            return item.Id;
        }
        if (string.Equals(fieldName, Deactivated, StringComparison.OrdinalIgnoreCase))
        {
            return item.Deactivated;
        }
        item.Fields.TryGetValue(fieldName, out var value);
        switch (value)
        {
            case ItemReference reference:
                var target = Find(org, reference.Id);
                return new ItemReference(target?.Entity ?? reference.EntityName, reference.Id, target == null ? reference.DisplayName : DisplayName(org, target));
            case PicklistValue picklistValue:
                var label = PicklistOfField.TryGetValue(field.Name, out var picklist) ? Picklists[picklist].FirstOrDefault(v => v.Value == picklistValue.Value) : null;
                return label ?? new PicklistValue(picklistValue.Value);
            default:
                return value;
        }
    }

    private Item ToItem(string org, StoredItem stored, IEnumerable<string>? fieldNames)
    {
        var item = new Item(stored.Entity) { Id = stored.Id };
        foreach (var fieldName in (fieldNames ?? FieldsOf(stored.Entity).Select(f => f.Name)).Distinct(StringComparer.OrdinalIgnoreCase))
        {
            var value = Read(org, stored, fieldName);
            if (value != null && !(value is string text && text.Length == 0))
            {
                item.FieldValues.Add(fieldName, value);
            }
        }
        return item;
    }

    public ItemCollection GetItems(string org, Query query)
    {
        GetEntity(query.EntityName);
        if (query.Joins?.Count > 0)
        {
            // A query with any join is refused here, and Handle turns the NotSupportedException
            // into 400 Bad Request.
            throw new NotSupportedException("The stand-in does not evaluate joins");
        }
        lock (_lock)
        {
            var matches = ItemsOf(org).Where(i => IsA(i.Entity, query.EntityName) && Matches(org, i, query.FilterGroup)).ToList();
            IEnumerable<StoredItem> ordered = matches;
            foreach (var order in Enumerable.Reverse(query.Orders ?? new List<SortDef>()))
            {
                GetField(query.EntityName, order.FieldName);
                ordered = order.Direction == SortDirection.Descending
                    ? ordered.OrderByDescending(i => SortKey(org, i, order.FieldName), StringComparer.OrdinalIgnoreCase)
                    : ordered.OrderBy(i => SortKey(org, i, order.FieldName), StringComparer.OrdinalIgnoreCase);
            }
            if (query.PageDetails != null && query.PageDetails.PageSize > 0)
            {
                ordered = ordered.Skip((Math.Max(query.PageDetails.PageNumber, 1) - 1) * query.PageDetails.PageSize).Take(query.PageDetails.PageSize);
            }
            foreach (var fieldName in query.FieldNames ?? new List<string>())
            {
                GetField(query.EntityName, fieldName);
            }
            return new ItemCollection
            {
                EntityName = query.EntityName,
                Items = ordered.Select(i => ToItem(org, i, query.FieldNames ?? new List<string>())).ToList(),
                TotalItemCount = matches.Count
            };
        }
    }

    private string SortKey(string org, StoredItem item, string fieldName) => Read(org, item, fieldName) switch
    {
        null => "",
        ItemReference reference => reference.DisplayName ?? "",
        PicklistValue picklistValue => picklistValue.Label ?? "",
        DateTime date => date.ToString("o"),
        var value => value.ToString() ?? ""
    };

    private bool Matches(string org, StoredItem item, FilterItem? filter)
    {
        switch (filter)
        {
            case null:
                return true;
            case FilterGroup group:
                var filters = group.Filters ?? new List<FilterItem>();
                return group.GroupType == FilterGroupType.Or
                    ? filters.Count == 0 || filters.Any(f => Matches(org, item, f))
                    : filters.All(f => Matches(org, item, f));
            case FilterCriteria criteria:
                var value = Read(org, item, criteria.FieldName);
                switch (criteria.Operator)
                {
                    case FilterOperator.Equals:
                        return Equals(Normalize(value), Normalize(criteria.Value));
                    case FilterOperator.Contains:
                        return value is string text && criteria.Value is string part && text.Contains(part, StringComparison.OrdinalIgnoreCase);
                    case FilterOperator.ContainsData:
                        return value != null && !(value is string s && s.Length == 0);
                    default:
                        throw new NotSupportedException($"The stand-in does not evaluate the operator {criteria.Operator}");
                }
            default:
                throw new NotSupportedException($"Unknown filter {filter.GetType().Name}");
        }
    }

    private static object? Normalize(object? value) => value switch
    {
        ItemReference reference => reference.Id,
        PicklistValue picklistValue => picklistValue.Value,
        string text => text.ToLowerInvariant(),
        _ => value
    };

    public Item? GetItem(string org, string entityName, Guid id, List<string>? fieldNames)
    {
        lock (_lock)
        {
            var item = Find(org, id);
            return item == null || !IsA(item.Entity, entityName) ? null : ToItem(org, item, fieldNames);
        }
    }

    public Guid CreateItem(string org, string entityName, FieldValues fieldValues, Guid id = default)
    {
        GetEntity(entityName);
        var item = new StoredItem { Entity = entityName, Id = id == Guid.Empty ? Guid.NewGuid() : id };
        lock (_lock)
        {
            Set(item, fieldValues);
            ItemsOf(org).Add(item);
        }
        return item.Id;
    }

    public void UpdateItem(string org, string entityName, Guid id, FieldValues fieldValues)
    {
        lock (_lock)
        {
            var item = Find(org, id);
            if (item == null || !IsA(item.Entity, entityName))
            {
                throw new InvalidOperationException($"No {entityName} with id {id}");
            }
            Set(item, fieldValues);
        }
    }

    private void Set(StoredItem item, FieldValues fieldValues)
    {
        foreach (var fieldValue in fieldValues)
        {
            var field = GetField(item.Entity, fieldValue.FieldName);
            item.Fields[field.Name] = fieldValue.Value switch
            {
                ItemReference reference => new ItemReference(reference.EntityName, reference.Id),
                PicklistValue picklistValue => new PicklistValue(picklistValue.Value),
                var value => value
            };
        }
        // The full name of a person is kept from its parts, as the primary name.
        var nameParts = new[] { "base_firstname", "base_middlename", "base_lastname" };
        if (FindField(item.Entity, "base_lastname") != null && fieldValues.Any(f => nameParts.Contains(f.FieldName, StringComparer.OrdinalIgnoreCase)))
        {
            var parts = nameParts.Select(f => item.Fields.GetValueOrDefault(f) as string);
            item.Fields["base_name"] = string.Join(" ", parts.Where(p => !string.IsNullOrWhiteSpace(p)));
        }
    }

    public void UpdateItemStatus(string org, string entityName, List<Guid> ids, ItemStatus status)
    {
        lock (_lock)
        {
            foreach (var id in ids)
            {
                var item = Find(org, id);
                if (item == null || !IsA(item.Entity, entityName))
                {
                    throw new InvalidOperationException($"No {entityName} with id {id}");
                }
                item.Fields[Deactivated] = status == ItemStatus.Deactivated;
            }
        }
    }

    public List<SearchConnectionResultRow> SearchConnectionEntities(string org, List<string>? entityNames, string searchText)
    {
        var targets = entityNames?.Count > 0 ? entityNames : GetConnectionEntities().Select(e => e.Name).ToList();
        lock (_lock)
        {
            return ItemsOf(org)
                .Where(i => !i.Deactivated && targets.Any(t => IsA(i.Entity, t)))
                .Where(i => DisplayName(org, i).Contains(searchText ?? "", StringComparison.OrdinalIgnoreCase))
                .Select(i => new SearchConnectionResultRow
                {
                    ItemId = i.Id,
                    ItemName = DisplayName(org, i),
                    EntityName = i.Entity,
                    EntityDisplayName = GetEntity(i.Entity).Definition.DisplayName,
                    AdditionalDisplayText = i.Fields.Keys.Select(f => Read(org, i, f)).OfType<ItemReference>().Select(r => r.DisplayName).ToList()
                })
                .OrderBy(r => r.ItemName)
                .ToList();
        }
    }

    /// <summary>Stores the email with its attachments, and its addresses as activity links (to the contacts known for them).</summary>
    public Guid TrackEmail(string org, RawEmail email)
    {
        var fields = new FieldValues
        {
            { "base_subject", email.Subject }, { "base_messageid", email.MessageId }, { "base_from", email.From },
            { "base_to", email.To }, { "base_cc", email.Cc }, { "base_bcc", email.Bcc }, { "base_body", email.Body },
            { "base_dateutc", email.DateUtc }, { "base_submittedby", email.SubmittedBy }
        };
        var emailId = CreateItem(org, "base_email", fields, email.Id);
        var emailReference = new ItemReference("base_email", emailId);
        foreach (var attachment in email.Attachments ?? new List<EmailAttachment>())
        {
            CreateItem(org, "base_activityattachment", new FieldValues
            {
                { "base_filename", attachment.FileName }, { "base_activity", emailReference },
                { "base_contentid", attachment.ContentId }, { "base_body", attachment.Body }
            }, attachment.ActivityAttachmentId);
        }
        foreach (var (kind, addresses) in new[] { ("from", email.From), ("to", email.To), ("cc", email.Cc), ("bcc", email.Bcc) })
        {
            foreach (var address in (addresses ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                var link = new FieldValues
                {
                    { "base_activity", emailReference }, { "base_emailaddress", address }, { "base_linktype", new PicklistValue(LinkTypes[kind]) }
                };
                var contact = FindContact(org, address);
                if (contact != null)
                {
                    link.Add("base_item", new ItemReference(contact.Entity, contact.Id));
                }
                CreateItem(org, "base_activitylink", link);
            }
        }
        return emailId;
    }

    private StoredItem? FindContact(string org, string address)
    {
        lock (_lock)
        {
            return ItemsOf(org).FirstOrDefault(i => !i.Deactivated && IsA(i.Entity, "base_contact") &&
                new[] { "base_emailaddress1", "base_emailaddress2", "base_emailaddress3" }.Any(f => string.Equals(i.Fields.GetValueOrDefault(f) as string, address, StringComparison.OrdinalIgnoreCase)));
        }
    }

    /// <summary>Links the activity links of stored emails that carry the address, and no contact yet, to the contact.</summary>
    public void ResolveAllActivityLinksForContact(string org, Guid contactId, string emailAddress)
    {
        lock (_lock)
        {
            var contact = Find(org, contactId) ?? throw new InvalidOperationException($"No contact with id {contactId}");
            foreach (var link in ItemsOf(org).Where(i => i.Entity == "base_activitylink" && !i.Fields.ContainsKey("base_item") &&
                string.Equals(i.Fields.GetValueOrDefault("base_emailaddress") as string, emailAddress, StringComparison.OrdinalIgnoreCase)))
            {
                link.Fields["base_item"] = new ItemReference(contact.Entity, contact.Id);
            }
        }
    }
}
