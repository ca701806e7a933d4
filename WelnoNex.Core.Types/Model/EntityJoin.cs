/*
 * Describes one join from a field on one entity to a field on another, with the field names to
 * return, an alias, a join type and a filter group. The constructors create the field list and the
 * filter group, and every Add method appends to one of them, so a join can be built step by step
 * after construction.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// KnownType and XmlInclude register the concrete types that may sit behind object-typed or
    /// base-typed members, such as a filter value, so the data-contract and XML serializers can
    /// write and read them.
    /// </summary>
    [DataContract]
    [KnownType(typeof(PicklistValue))]
    [KnownType(typeof(List<PicklistValue>))]
    [KnownType(typeof(List<object>))]
    [KnownType(typeof(ItemReference))]
    [KnownType(typeof(FilterItem))]
    [KnownType(typeof(FilterGroup))]
    [KnownType(typeof(FilterCriteria))]
    [KnownType(typeof(DateOnly))]
    [KnownType(typeof(StatisticValue))]
    [XmlInclude(typeof(PicklistValue))]
    [XmlInclude(typeof(List<PicklistValue>))]
    [XmlInclude(typeof(List<object>))]
    [XmlInclude(typeof(ItemReference))]
    [XmlInclude(typeof(FilterItem))]
    [XmlInclude(typeof(FilterGroup))]
    [XmlInclude(typeof(FilterCriteria))]
    [XmlInclude(typeof(DateOnly))]
    [XmlInclude(typeof(StatisticValue))]

    public class EntityJoin
    {
        /// <summary>
        /// Defaults to an inner join; FieldNames and JoinFilter start empty so the Add methods find
        /// them non-null, while Alias, the entity and field names and UiInfo stay null.
        /// </summary>
        public EntityJoin()
        {
            JoinType = JoinType.Inner;
            FieldNames = new List<String>();
            JoinFilter = new FilterGroup();
        }

        public EntityJoin(JoinType joinType)
        {
            JoinType = joinType;
            FieldNames = new List<String>();
            JoinFilter = new FilterGroup();
        }

        [DataMember]
        public List<String> FieldNames { get; set; }
        [DataMember]
        public JoinType JoinType { get; set; }
        [DataMember]
        public string Alias { get; set; }
        [DataMember]
        public String FromEntityName { get; set; }
        [DataMember]
        public String FromFieldName { get; set; }
        [DataMember]
        public String ToEntityName { get; set; }
        [DataMember]
        public String ToFieldName { get; set; }
        [DataMember]
        public FilterGroup JoinFilter { get; set; }
        [DataMember]
        public EntityJoinUiInfo UiInfo { get; set; }

        public void AddField(string fieldName)
        {
            FieldNames.Add(fieldName);
        }

        /// <summary>
        /// All four filter methods add into the one JoinFilter group; how items inside it combine
        /// is decided by that group.
        /// </summary>
        public void AddFilter(FilterItem filter)
        {
            JoinFilter.AddFilter(filter);
        }

        public void AddFilterGroup(FilterGroup filterGroup)
        {
            JoinFilter.AddFilter(filterGroup);
        }

        public void AddFilterCriteria(FilterCriteria filterCriteria)
        {
            JoinFilter.AddFilter(filterCriteria);
        }

        /// <summary>
        /// Wraps the field name, operator and value in a new FilterCriteria before adding it.
        /// </summary>
        public void AddFilterCriteria(string fieldName, FilterOperator filterOperator, object value)
        {
            JoinFilter.AddFilter(new FilterCriteria{ FieldName = fieldName, Operator = filterOperator, Value = value});
        }
    }
}
