using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>Represents a sub-query that is required to build a union query.</summary>
    public class UnionSubQuery
    {
        /// <summary><para>Gets or sets the name of the entity being queried.</para></summary>
        public string EntityName { get; set; }

        /// <summary><para>Gets or sets the names of the fields being returned.</para></summary>
        ///
        /// <value>
        ///   <para>The names of the fields being returned.</para>
        /// </value>
        public List<string> FieldNames { get; set; }

        /// <summary><para>Gets or sets the group of filters for this query.</para></summary>
        public FilterGroup FilterGroup { get; set; }

        /// <summary><para>Gets or sets the joins for this query.</para></summary>
        public List<EntityJoin> Joins { get; set; }

        /// <summary><para>Instantiates a new instance of the <see cref="UnionSubQuery"/> class.</para></summary>
        public UnionSubQuery()
        {
            InitialiseCollections();
        }

        /// <summary><para>Instantiates a new instance of the <see cref="UnionSubQuery"/> class with the specified name.</para></summary>
        ///
        /// <param name="entityName">Name of the entity being queried.</param>
        public UnionSubQuery(string entityName)
        {
            EntityName = entityName;
            // Both constructors share InitialiseCollections, so FieldNames, FilterGroup and Joins
            // are never null after construction, whichever constructor is used.
            InitialiseCollections();
        }

        /// <summary>
        /// Assigns new instances each time, so calling this after fields, filters or joins were
        /// added would discard them.
        /// </summary>
        private void InitialiseCollections()
        {
            FieldNames = new List<string>();
            // Every AddFilter, AddFilterGroup and AddFilterCriteria call writes into this one
            // group. Replacing FilterGroup through its setter redirects all later additions to the
            // new group.
            FilterGroup = new FilterGroup();
            Joins = new List<EntityJoin>();
        }

        /// <summary><para>Add a returned field to the query.</para></summary>
        ///
        /// <param name="fieldName">The name of the field to be returned in the results.</param>
        public void AddField(string fieldName)
        {
            // Names are stored as given, in call order, with no null or duplicate check.
            FieldNames.Add(fieldName);
        }

        /// <summary><para>Adds a filter to the group of filters for this sub query.</para></summary>
        ///
        /// <param name="filter">The filter being added in the group of filters.</param>
        public void AddFilter(FilterItem filter)
        {
            FilterGroup.AddFilter(filter);
        }

        /// <summary><para>Adds a filter group to the group of filters for this query.</para></summary>
        ///
        /// <param name="filterGroup">The filter group being added in the group of filters.</param>
        public void AddFilterGroup(FilterGroup filterGroup)
        {
            // The given group is added into the existing top-level group alongside plain filters,
            // rather than replacing it.
            FilterGroup.AddFilter(filterGroup);
        }

        /// <summary><para>Adds a FilterCriteria object to the group of filters for this query.</para></summary>
        ///
        /// <param name="filterCriteria">The FilterCriteria object being added to the group of filters.</param>
        public void AddFilterCriteria(FilterCriteria filterCriteria)
        {
            FilterGroup.AddFilter(filterCriteria);
        }

        /// <summary><para>Adds a new FilterCriteria object to the group of filters for this query.</para></summary>
        ///
        /// <param name="fieldName">The name of the field on which to apply the criteria.</param>
        /// <param name="filterOperator">The filter operator to use.</param>
        /// <param name="value">The value to use in the criteria.</param>
        public void AddFilterCriteria(string fieldName, FilterOperator filterOperator, object value)
        {
            // Convenience overload that builds the criteria from its parts before adding it to the
            // same group.
            FilterGroup.AddFilter(new FilterCriteria { FieldName = fieldName, Operator = filterOperator, Value = value });
        }

        /// <summary><para>Adds an new join to the join collection for this query.</para></summary>
        ///
        /// <param name="join">The entity join.</param>
        public void AddJoin(EntityJoin join)
        {
            // Joins are kept in call order with no duplicate check.
            Joins.Add(join);
        }
    }
}
