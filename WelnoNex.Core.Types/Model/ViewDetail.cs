using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Represents the column, sort, filter, join and frozen columns details for a grid.
    /// </summary>
    public class ViewDetail
    {
        /// <summary>
        /// Gets or sets the columns for the view.
        /// </summary>
        /// <value>
        /// The columns for the view.
        /// </value>
        public List<ViewInfoColumn> Columns { get; set; }

        /// <summary>
        /// Gets or sets the collection of sort columns for this view.
        /// </summary>
        /// <value>
        /// The sort columns.
        /// </value>
        public List<SortDef> SortColumns { get; set; }

        /// <summary>
        /// Gets or sets the group of filters to apply for this view.
        /// </summary>
        /// <value>
        /// The filters.
        /// </value>
        public FilterGroup FilterGroup { get; set; }

        /// <summary>
        /// Gets or sets the joins for this view.
        /// </summary>
        /// <value>
        /// The joins.
        /// </value>
        public List<EntityJoin> Joins { get; set; }

        /// <summary>
        /// Gets or sets the frozen column count.
        /// </summary>
        /// <value>
        /// The frozen column count.
        /// </value>
        public int FrozenColumnCount { get; set; }

        /// <summary>
        /// Gets or sets the sort column display as group count.
        /// </summary>
        /// <value>
        /// The sort column display as group count.
        /// </value>
        public int SortColumnDisplayAsGroupCount { get; set; }

        /// <summary>
        /// Gets the column filters.
        /// </summary>
        /// <value>
        /// The column filters.
        /// </value>
        public List<ViewColumnFilter> ColumnFilters { get; set; }
    }
}
