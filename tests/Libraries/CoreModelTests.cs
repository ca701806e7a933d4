/*
 * Unit tests for the core model types, each building its objects inline with no shared state. They
 * cover typed reads of Item field values with their defaults, query, join and union building,
 * field lookup in entity definitions regardless of case, flattening forms into cells and
 * navigation items, enum parsing and sequence helpers, ordering and compounding of return streams,
 * statistic results, return ranges, and XML round trips of upgrade packages. The expected values
 * pin down ordering, case rules and which failures throw which exception type.
 */
using WelnoNex.Blazor.Shared.Helpers;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.BusinessModel;
using WelnoNex.Core.Types.Extensions;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Tests.Libraries;

public class CoreModelTests
{
    // C8: typed field access on an Item goes through FieldValues
    [Fact]
    public void Item_reads_typed_field_values_and_defaults()
    {
        var companyId = Guid.NewGuid();
        var item = new Item("base_contact");
        item.FieldValues.Add("base_firstname", "Ada");
        item.FieldValues.Add("base_age", 36);
        item.FieldValues.Add("base_balance", 12.5m);
        item.FieldValues.Add("base_company", new ItemReference("base_company", companyId, "Acme"));
        item.FieldValues.Add("base_status", new PicklistValue("Deactivated", (int)ItemStatus.Deactivated, 2));
        item.FieldValues.Add("base_born", new DateOnly(1990, 4, 1));
        item.FieldValues.Add("base_empty", "");

        // Field names match regardless of case: the upper-case name still finds base_firstname.
        Assert.Equal("Ada", item.GetStringFieldValue("BASE_FIRSTNAME"));
        Assert.Equal(36, item.GetIntFieldValue("base_age"));
        Assert.Equal(12.5m, item.GetDecimalFieldValue("base_balance"));
        Assert.Equal(companyId, item.GetItemReferenceId("base_company"));
        Assert.Equal("Acme", item.GetItemReferenceDisplayName("base_company"));
        // The enum is taken from the picklist's numeric value (ItemStatus.Deactivated cast to
        // int), while the label comes from the PicklistValue's own text.
        Assert.Equal(ItemStatus.Deactivated, item.GetPicklistFieldValue<ItemStatus>("base_status"));
        Assert.Equal("Deactivated", item.GetPicklistLabel("base_status"));
        Assert.Equal(new DateOnly(1990, 4, 1), item.GetDateOnlyFieldValue("base_born"));

        // An empty string counts as no value, so the supplied default 7 comes back; FieldHasValue
        // below agrees.
        Assert.Equal(7, item.GetIntFieldValue("base_empty", 7));
        // Missing fields give null from the nullable getters and Guid.Empty from the reference-id
        // getter.
        Assert.Null(item.GetNullableIntFieldValue("base_missing"));
        Assert.Null(item.GetNullablePicklistFieldValue<ItemStatus>("base_missing"));
        Assert.Equal(Guid.Empty, item.GetItemReferenceId("base_missing"));
        Assert.False(item.FieldHasValue("base_empty"));
        // The label getter returns the supplied fallback when the field is absent.
        Assert.Equal("n/a", item.GetPicklistLabel("base_missing", "n/a"));
    }

    // C9: query building
    [Fact]
    public void Query_collects_fields_filters_and_orders()
    {
        var query = new Query("base_contact");
        query.AddField("base_fullname");
        query.AddFilterCriteria("base_email", FilterOperator.Equals, "a@b.example");
        var or = new FilterGroup(FilterGroupType.Or);
        or.AddFilter(new FilterCriteria("base_firstname", FilterOperator.Like, "A%"));
        query.AddFilterGroup(or);
        query.AddOrder("base_fullname", SortDirection.Descending);

        Assert.Equal("base_contact", query.EntityName);
        Assert.Equal(new[] { "base_fullname" }, query.FieldNames);
        // The root filter group is an And group, and criteria and groups go into it in order: the
        // criterion at index 0, the Or group itself at index 1.
        Assert.Equal(FilterGroupType.And, query.FilterGroup.GroupType);
        Assert.Equal(2, query.FilterGroup.Filters.Count);
        var criteria = Assert.IsType<FilterCriteria>(query.FilterGroup.Filters[0]);
        Assert.Equal("a@b.example", criteria.Value);
        Assert.Same(or, query.FilterGroup.Filters[1]);
        Assert.Equal(SortDirection.Descending, query.Orders.Single().Direction);
        // Joins is non-null even when no join was added.
        Assert.NotNull(query.Joins);

        // A join carries its own filter group, separate from the query's filter.
        var join = new EntityJoin(JoinType.Inner) { ToEntityName = "base_company" };
        join.AddFilterCriteria("base_name", FilterOperator.Contains, "Con");
        var instruments = new InstrumentQuery("base_instrument", 25);
        instruments.AddJoin(join);
        instruments.AddFilter(new FilterCriteria("base_active", FilterOperator.Equals, true));
        // The collection initializer adds into the SubQueries list the UnionQuery already holds.
        var union = new UnionQuery { SubQueries = { new UnionSubQuery("base_email"), new UnionSubQuery("base_appointment") } };
        union.SubQueries[0].AddJoin(join);
        union.AddOrder("base_date");
        Assert.Equal("Con", ((FilterCriteria)instruments.Joins.Single().JoinFilter.Filters.Single()).Value);
        // InstrumentQuery keeps the page size passed to its constructor, and AddFilter puts the
        // criterion into its FilterGroup.
        Assert.Equal((25, 1), (instruments.PageSize, instruments.FilterGroup.Filters.Count));
        // A new UnionQuery defaults to Union, and AddOrder with no direction sorts ascending.
        Assert.Equal((UnionQueryType.Union, SortDirection.Ascending), (union.UnionType, union.Orders.Single().Direction));
        // The same join instance is held by both queries.
        Assert.Same(join, union.SubQueries[0].Joins.Single());
    }

    // C10
    [Fact]
    public void Entity_metadata_finds_fields_whatever_their_case()
    {
        // The stored name base_FullName is found under other casings, and the primary-name lookup
        // returns that same instance.
        var entity = new EntityDefinition { Name = "base_contact", Fields = new List<FieldDefinition> { new() { Name = "base_FullName", IsPrimaryName = true } } };
        Assert.True(entity.FieldExists("BASE_fullname"));
        Assert.Same(entity.GetPrimaryNameField(), entity.GetFieldDefinition("base_fullname"));
        // An unknown field throws InvalidOperationException instead of returning null.
        Assert.Throws<InvalidOperationException>(() => entity.GetFieldDefinition("base_missing"));

        var virtualEntity = new VirtualEntityDefinition { Fields = new List<VirtualEntityFieldDefinition> { new("Amount", "Amount", FieldType.Decimal, true, true) } };
        // Virtual entity fields are also looked up regardless of case.
        Assert.Equal(FieldType.Decimal, virtualEntity.GetFieldDefinition("amount").Type);
        Assert.Throws<InvalidOperationException>(() => virtualEntity.GetFieldDefinition("missing"));

        var baseEntity = new BaseEntityDefinition
        {
            EntitySummary = new EntitySummary { Name = "base_contact" },
            Fields = new List<BaseFieldDefinition> { new() { Name = "base_contactId", IsPrimaryKey = true }, new() { Name = "base_FullName", IsPrimaryName = true } }
        };
        Assert.Equal("base_FullName", baseEntity.GetFieldDefinition("base_FullName").Name);
        Assert.Equal("base_contactId", baseEntity.GetPrimaryKeyField().Name);
        // A definition with no primary-name field throws when asked for one.
        Assert.Throws<InvalidOperationException>(() => new BaseEntityDefinition { EntitySummary = baseEntity.EntitySummary, Fields = new List<BaseFieldDefinition>() }.GetPrimaryNameField());
    }

    // C11
    [Fact]
    public void Forms_give_all_their_cells_and_navigation_items()
    {
        BaseFormCell Cell(string name) => new() { Name = name };
        var form = new BaseForm
        {
            FormDetail = new BaseFormDetail
            {
                Tabs = new List<BaseFormTab>
                {
                    new() { Columns = new List<BaseFormColumn> { new() { Sections = new List<BaseFormSection> { new() { FormRows = new List<BaseFormRow> { new() { Cells = new List<BaseFormCell> { Cell("a"), Cell("b") } } } } } } } },
                    new() { Columns = new List<BaseFormColumn> { new() { Sections = new List<BaseFormSection> { new() { FormRows = new List<BaseFormRow> { new() { Cells = new List<BaseFormCell> { Cell("c") } } } } } } } }
                },
                NavigationGroups = new List<BaseFormNavGroup> { new() { Items = new List<BaseFormNavItem> { new(), new() } }, new() { Items = new List<BaseFormNavItem> { new() } } }
            }
        };
        // Cells are gathered tab by tab in order: a and b from the first tab, then c.
        Assert.Equal(new[] { "a", "b", "c" }, form.GetAllCells().Select(c => c.Name));
        // Navigation items are counted across all groups: 2 + 1 = 3.
        Assert.Equal(3, form.GetAllNavigationItems().Count);
        var mobile = new MobileForm { FormDetail = new MobileFormDetail { Sections = new List<MobileFormSection> { new() { Cells = new List<MobileFormCell> { new(), new() } }, new() { Cells = new List<MobileFormCell> { new() } } } } };
        // Mobile forms flatten their sections the same way: 2 + 1 = 3 cells.
        Assert.Equal(3, mobile.GetAllCells().Count);
    }

    // C12
    [Fact]
    public void Enums_parse_only_defined_values_and_sequences_chunk_and_keep_the_first_key()
    {
        // 2 parses because ItemStatus defines it as Deactivated; 7 is rejected with
        // InvalidOperationException.
        Assert.Equal(ItemStatus.Deactivated, 2.ParseToEnum<ItemStatus>());
        Assert.Throws<InvalidOperationException>(() => 7.ParseToEnum<ItemStatus>());
        // Chunks of 2 over 1..5 give [1,2], [3,4], [5]; the last chunk is short instead of padded.
        Assert.Equal(new[] { new[] { 1, 2 }, new[] { 3, 4 }, new[] { 5 } }, Enumerable.Range(1, 5).SplitIntoChunks(2).Select(c => c.ToArray()));
        // Keys compare ignoring case, so "ADA" duplicates "Ada" and is dropped; the first entry
        // wins.
        var first = new[] { "Ada", "ADA", "Grace" }.ToDistinctDictionary(n => n, StringComparer.OrdinalIgnoreCase);
        Assert.Equal(new[] { "Ada", "Grace" }, first.Values);
        // "bb" and "cc" share the key 2, so the first is kept and the value is "bb!", three
        // characters long.
        Assert.Equal(3, new[] { "a", "bb", "cc" }.ToDistinctDictionary(n => n.Length, n => n + "!")[2].Length);
        Assert.Throws<ArgumentNullException>(() => ((string[])null).ToDistinctDictionary(n => n));
    }

    // C13
    [Fact]
    public void Returns_are_ordered_by_date_and_compound_and_ranges_describe_themselves()
    {
        // The returns are supplied out of date order.
        var stream = new CleanReturnStream(PerformanceFrequency.Monthly, new[] { new ReturnValue(new DateOnly(2026, 2, 28), -0.5m), new ReturnValue(new DateOnly(2026, 1, 31), 1m) });
        Assert.Equal(new[] { new DateOnly(2026, 1, 31), new DateOnly(2026, 2, 28) }, stream.OrderedReturns.Select(r => r.Date));
        // Returns compound as fractions: (1 + 1) × (1 − 0.5) − 1 = 0, whereas summing them would
        // give 0.5.
        Assert.Equal(0m, stream.CumulativeReturn);
        Assert.Throws<ArgumentNullException>(() => new CleanReturnStream(PerformanceFrequency.Daily, null));

        Assert.Equal(12.5m, new StatisticResult(StatisticId.Mean, 12.5m).GetDecimalValue());
        Assert.Equal(new DateOnly(2026, 1, 1), new StatisticResult(StatisticId.Mean, new DateOnly(2026, 1, 1)).GetDateOnlyValue());
        // An int stored in the result is not read as decimal, and the call throws exactly
        // Exception, since Assert.Throws needs the exact type.
        Assert.Throws<Exception>(() => new StatisticResult(StatisticId.Mean, 3).GetDecimalValue());
        // The definition comes back as the shared instance held by StatisticDefinitions.
        Assert.Same(new StatisticResult(StatisticId.Mean).GetStatisticDefinition(), StatisticDefinitions.GetStatisticDefinition(StatisticId.Mean));

        // Bounds are fractions shown as percent: 0.05 becomes "< 5" for an upper bound only, and
        // −0.025 becomes ">= -2.5" for a lower bound only.
        Assert.Equal("< 5", new ReturnRange(null, 0.05m).Description);
        Assert.Equal(">= -2.5", new ReturnRange(-0.025m, null).Description);
        // With both bounds the text is "lower to upper", and 12.345 percent shows as 12.35.
        Assert.Equal("0 to 12.35", new ReturnRange(0m, 0.12345m).ToString());
        // A range without bounds describes itself as an empty string.
        Assert.Equal("", new ReturnRange().Description);
    }

    // C14
    [Fact]
    public void Packages_collect_their_actions_and_travel_as_xml()
    {
        var client = new ClientPackage();
        client.AddCreateAction(UpgradeItemType.Field, new BaseFieldDefinition { Name = "base_nickname" });
        // AddAction accepts a null parameter.
        client.AddAction(UpgradeActionType.Delete, UpgradeItemType.View, null);
        var upgrade = new UpgradePackage();
        upgrade.AddAction(UpgradeActionType.Update, UpgradeItemType.Entity, new EntitySummary { Name = "base_contact" });

        // Actions keep insertion order, and AddCreateAction records a Create.
        Assert.Equal(new[] { UpgradeActionType.Create, UpgradeActionType.Delete }, client.Actions.Select(a => a.ActionType));
        // The XML round trip keeps the parameter's runtime type, so it casts back to
        // EntitySummary.
        var back = SerializationHelper.DeserializeXml<UpgradePackage>(SerializationHelper.SerializeXml(upgrade));
        Assert.Equal("base_contact", ((EntitySummary)back.Actions.Single().Parameter).Name);
        Assert.Equal("base_nickname", ((BaseFieldDefinition)SerializationHelper.DeserializeXml<ClientPackage>(SerializationHelper.SerializeXml(client)).Actions[0].Parameter).Name);
    }
}
