using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Tests;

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

        Assert.Equal("Ada", item.GetStringFieldValue("BASE_FIRSTNAME"));
        Assert.Equal(36, item.GetIntFieldValue("base_age"));
        Assert.Equal(12.5m, item.GetDecimalFieldValue("base_balance"));
        Assert.Equal(companyId, item.GetItemReferenceId("base_company"));
        Assert.Equal("Acme", item.GetItemReferenceDisplayName("base_company"));
        Assert.Equal(ItemStatus.Deactivated, item.GetPicklistFieldValue<ItemStatus>("base_status"));
        Assert.Equal("Deactivated", item.GetPicklistLabel("base_status"));
        Assert.Equal(new DateOnly(1990, 4, 1), item.GetDateOnlyFieldValue("base_born"));

        Assert.Equal(7, item.GetIntFieldValue("base_empty", 7));
        Assert.Null(item.GetNullableIntFieldValue("base_missing"));
        Assert.Null(item.GetNullablePicklistFieldValue<ItemStatus>("base_missing"));
        Assert.Equal(Guid.Empty, item.GetItemReferenceId("base_missing"));
        Assert.False(item.FieldHasValue("base_empty"));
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
        Assert.Equal(FilterGroupType.And, query.FilterGroup.GroupType);
        Assert.Equal(2, query.FilterGroup.Filters.Count);
        var criteria = Assert.IsType<FilterCriteria>(query.FilterGroup.Filters[0]);
        Assert.Equal("a@b.example", criteria.Value);
        Assert.Same(or, query.FilterGroup.Filters[1]);
        Assert.Equal(SortDirection.Descending, query.Orders.Single().Direction);
        Assert.NotNull(query.Joins);
    }
}
