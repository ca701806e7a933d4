using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Represents a pre-existing view filter that should be applied with the other filters, joins, paging, sorting
    /// specified when querying an entity. Used in situations when an entity is shown on another entity's details layout,
    /// or a dashboard widget element, both of which use a specific pre-filter to constrain the set of records to return
    /// from the query.
    /// </summary>
    public class ViewPreFilter
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="ViewPreFilter"/> class.
        /// </summary>
        public ViewPreFilter() { }

        /// <summary>
        /// Instantiates a new instance of the <see cref="ViewPreFilter"/> class.
        /// </summary>
        /// <param name="filterGroup">The filter group to apply to the query.</param>
        /// <param name="joins">The list of joins with which the filter may be associated.</param>
        public ViewPreFilter(FilterGroup filterGroup, List<EntityJoin> joins)
        {
            // The filter group and joins are stored by reference, not copied, so later changes the
            // caller makes to either are seen here.
            FilterGroup = filterGroup;
            // DeferredFilters is not set by this constructor and stays null until assigned.
            Joins = joins;
        }

        /// <summary>
        /// Gets or sets the filter group.
        /// </summary>
        /// <value>
        /// The filter group.
        /// </value>
        public FilterGroup FilterGroup { get; set; }

        /// <summary>
        /// Gets or sets the joins for the filter.
        /// </summary>
        /// <value>
        /// The joins.
        /// </value>
        public List<EntityJoin> Joins { get; set; }

        /// <summary>
        /// Gets or sets the deferred filters.
        /// </summary>
        /// <value>
        /// The deferred filters.
        /// </value>
        public List<ViewColumnFilter> DeferredFilters { get; set; }
    }
}
