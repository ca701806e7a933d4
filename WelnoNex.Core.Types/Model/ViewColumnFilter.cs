using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Defines a filter criteria to apply against the columns within a grid.
    /// </summary>
    [KnownType(typeof(PicklistValue))]
    [KnownType(typeof(List<PicklistValue>))]
    [KnownType(typeof(List<bool>))]
    [KnownType(typeof(List<object>))]
    [KnownType(typeof(List<Guid>))]
    [KnownType(typeof(ItemReference))]
    [KnownType(typeof(DateOnly))]
    [KnownType(typeof(StatisticValue))]
    [XmlInclude(typeof(PicklistValue))]
    [XmlInclude(typeof(List<PicklistValue>))]
    [XmlInclude(typeof(List<bool>))]
    [XmlInclude(typeof(List<object>))]
    [XmlInclude(typeof(List<Guid>))]
    [XmlInclude(typeof(ItemReference))]
    [XmlInclude(typeof(DateOnly))]
    [XmlInclude(typeof(StatisticValue))]
    public class ViewColumnFilter
    {
        /// <summary>
        /// Gets or sets the name of the column to apply the filter criteria.
        /// </summary>
        /// <value>
        /// The name of the column.
        /// </value>
        public string ColumnName { get; set; }

        /// <summary>
        /// Gets or sets the sort operator to apply to the selected column.
        /// </summary>
        /// <value>
        /// The operator.
        /// </value>
        public FilterOperator Operator { get; set; }

        /// <summary>
        /// Gets or sets the value to apply in conjunction with the specified filter operator.
        /// </summary>
        /// <value>
        /// The filter value.
        /// </value>
        public object Value { get; set; }

        /// <summary>Instantiates a new instance of the <see cref="ViewColumnFilter"/> class.</summary>
        public ViewColumnFilter() { }

        /// <summary>Instantiates a new instance of the <see cref="ViewColumnFilter"/> class.</summary>
        ///
        /// <param name="columnName">The column name.</param>
        /// <param name="filterOperator">The filter operator.</param>
        /// <param name="value">The filter value.</param>
        public ViewColumnFilter(string columnName, FilterOperator filterOperator, object value)
        {
            // Arguments are stored as given, with no check that the operator suits the value.
            ColumnName = columnName;
            Operator = filterOperator;
            // Value is typed as object. A runtime type not listed in the KnownType or XmlInclude
            // attributes on this class may fail to serialize, so add new value types there too.
            Value = value;
        }

    }
}
