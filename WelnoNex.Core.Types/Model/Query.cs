/*
 * Models a query against one entity: the fields to return, a tree of filters, joins, sort orders
 * and optional paging. FilterGroup nodes hold FilterItem children, which are either criteria or
 * further groups, so filters nest to any depth. The Query helpers all append to the root group.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// KnownType on the abstract base lets a DataContract serializer accept either subclass
    /// wherever a FilterItem is declared.
    /// </summary>
    [KnownType(typeof(FilterGroup))]
    [KnownType(typeof(FilterCriteria))]
    public abstract class FilterItem
    {
    }

    /// <summary>
    /// Value is object-typed, so these KnownType entries cover the runtime types a criterion value
    /// may hold during DataContract serialization.
    /// </summary>
    [KnownType(typeof(ItemReference))]
    [KnownType(typeof(PicklistValue))]
    [KnownType(typeof(DateOnly))]
    [KnownType(typeof(List<object>))]
    [KnownType(typeof(List<Guid>))]
    public class FilterCriteria : FilterItem
    {
        public FilterCriteria()
        {
        }

        public FilterCriteria(string fieldName, FilterOperator filterOperator, object value)
        {
            FieldName = fieldName;
            Operator = filterOperator;
            Value = value;
        }

        public string FieldName { get; set; }
        public FilterOperator Operator { get; set; }
        public object Value { get; set; }
    }

    public class FilterGroup : FilterItem
    {
        /// <summary>
        /// A new group defaults to the And group type with an empty filter list.
        /// </summary>
        public FilterGroup() : this(FilterGroupType.And)
        {
        }

        public FilterGroup(FilterGroupType groupType) : this(groupType, new List<FilterItem>())
        {
        }

        public FilterGroup(FilterGroupType groupType, List<FilterItem> filters)
        {
            GroupType = groupType;
            // The list passed in is kept rather than copied, so later changes to it show in the
            // group.
            Filters = filters;
        }

        public FilterGroupType GroupType { get; set; }
        public List<FilterItem> Filters { get; set; }

        public void AddFilter(FilterItem filter)
        {
            Filters.Add(filter);
        }
    }

    public class SortDef
    {
        public string FieldName { get; set; }
        public SortDirection Direction { get; set; }
    }

    public class PageDetails
    {
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
    }

    public class Query
    {
        public Query()
        {
            FieldNames = new List<string>();
            Orders = new List<SortDef>();
            // The root starts as an empty And group, and PageDetails stays null until it is set.
            FilterGroup = new FilterGroup();
            Joins = new List<EntityJoin>();
        }

        public Query(string entityName) : this()
        {
            EntityName = entityName;
        }

        public string EntityName { get; set; }
        public List<string> FieldNames { get; set; }
        public FilterGroup FilterGroup { get; set; }
        public List<EntityJoin> Joins { get; set; }
        public List<SortDef> Orders { get; set; }
        public PageDetails PageDetails { get; set; }

        public void AddField(string fieldName)
        {
            FieldNames.Add(fieldName);
        }

        public void AddOrder(string fieldName, SortDirection direction)
        {
            // Sort definitions are kept in the order of the calls.
            Orders.Add(new SortDef { FieldName = fieldName, Direction = direction });
        }

        public void AddFilter(FilterItem filter)
        {
            // AddFilter, AddFilterGroup and both AddFilterCriteria overloads all append to the
            // root group, so their items sit side by side under its GroupType.
            FilterGroup.AddFilter(filter);
        }

        public void AddFilterGroup(FilterGroup filterGroup)
        {
            FilterGroup.AddFilter(filterGroup);
        }

        public void AddFilterCriteria(FilterCriteria filterCriteria)
        {
            FilterGroup.AddFilter(filterCriteria);
        }

        public void AddFilterCriteria(string fieldName, FilterOperator filterOperator, object value)
        {
            FilterGroup.AddFilter(new FilterCriteria(fieldName, filterOperator, value));
        }
    }
}
