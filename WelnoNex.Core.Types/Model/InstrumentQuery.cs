/*
 * Describes a query on one named entity through fields to return, sort orders, a root filter
 * group, joins and paging values, and collects these through Add methods. Every constructor calls
 * InitialiseCollections, so the Add methods can be called on a fresh instance. Each filter method
 * adds its argument to the single root FilterGroup, so filters and nested groups end up as
 * siblings in that group. The Statistics list is not created by any constructor.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class InstrumentQuery
    {

        public InstrumentQuery()
        {
            InitialiseCollections();
        }

        public InstrumentQuery(string entityName, int pageSize)
        {
            EntityName = entityName;
            PageSize = pageSize;

            InitialiseCollections();
        }

        /// <summary>
        /// The paging start value is held as an untyped object and stored as given; the other
        /// constructors leave it null.
        /// </summary>
        public InstrumentQuery(string entityName, int pageSize, object pageFromValue)
        {
            EntityName = entityName;
            PageSize = pageSize;
            PageFromValue = pageFromValue;

            InitialiseCollections();
        }


        /// <summary>
        /// Replaces every collection except Statistics with a new empty one. The Add methods rely
        /// on this and throw if a collection is later set to null.
        /// </summary>
        void InitialiseCollections()
        {
            FieldNames = new List<string>();
            Orders = new List<SortDef>();
            FilterGroup = new FilterGroup();
            Joins = new List<EntityJoin>();
        }

        public void AddField(string fieldName)
        {
            FieldNames.Add(fieldName);
        }

        public void AddOrder(string fieldName, SortDirection direction)
        {
            Orders.Add(new SortDef { FieldName = fieldName, Direction = direction });
        }

        public void AddFilter(FilterItem filter)
        {
            FilterGroup.AddFilter(filter);
        }

        /// <summary>
        /// Passes the nested group to the root group's own AddFilter overload, so it sits beside
        /// the single filters rather than replacing them.
        /// </summary>
        public void AddFilterGroup(FilterGroup filterGroup)
        {
            FilterGroup.AddFilter(filterGroup);
        }

        public void AddFilterCriteria(FilterCriteria filterCriteria)
        {
            FilterGroup.AddFilter(filterCriteria);
        }

        /// <summary>
        /// Builds the criteria object from the three values, e.g. a field name, an operator and 100
        /// give one FilterCriteria added to the root group.
        /// </summary>
        public void AddFilterCriteria(string fieldName, FilterOperator filterOperator, object value)
        {
            FilterGroup.AddFilter(new FilterCriteria
            {
                FieldName = fieldName,
                Operator = filterOperator,
                Value = value
            });

        }


        public void AddJoin(EntityJoin join)
        {
            Joins.Add(join);
        }


        public string EntityName { get; set; }
        public FilterGroup FilterGroup { get; set; }
        public List<EntityJoin> Joins { get; set; }
        public List<string> FieldNames { get; set; }
        /// <summary>
        /// Stays null unless assigned, unlike the other lists, so callers must check before adding
        /// to it.
        /// </summary>
        public List<StatisticField> Statistics { get; set; }
        public List<SortDef> Orders { get; set; }
        public object PageFromValue { get; set; }
        public int PageSize { get; set; }
    }
}
