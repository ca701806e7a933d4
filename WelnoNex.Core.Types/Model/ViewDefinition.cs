using System;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Represents metadata about a grid, including an identifier, name, customization level, and views.
    /// </summary>
    public class ViewDefinition
    {
        /// <summary>
        /// Gets or sets the unique identifier for the grid.
        /// </summary>
        /// <value>
        /// The grid identifier.
        /// </value>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the grid.
        /// </summary>
        /// <value>
        /// The name of the grid.
        /// </value>
        public String Name { get; set; }

        /// <summary>
        /// Gets or sets the type of the grid.
        /// </summary>
        /// <value>
        /// The type of the grid
        /// </value>
        public ViewType Type { get; set; }

        /// <summary>
        /// Gets the columns in the grid.
        /// </summary>
        /// <value>
        /// The columns.
        /// </value>
        public List<ViewColumn> Columns { get; set; }

        /// <summary>
        /// Gets the sort columns.
        /// </summary>
        /// <value>
        /// The sort columns.
        /// </value>
        public List<SortDef> SortColumns { get; set; }

        /// <summary>
        /// Gets or sets the type of view source.
        /// </summary>
        /// <value>
        /// The type of view source.
        /// </value>
        public ViewSourceType ViewSourceType { get; set; }

        /// <summary>
        /// Gets or sets the frozen column count.
        /// </summary>
        /// <value>
        /// The frozen column count.
        /// </value>
        public int FrozenColumnCount { get; set; }

        /// <summary>
        /// Gets or sets the level at which the entity was created; this identifies the entity (one of the system entities, 
        /// a user-created custom entity, an entity generated from a plugin, or an system entity).
        /// </summary>
        /// <value>
        /// The level at which the entity/grid was created.
        /// </value>
        public EntityLevel EntityLevel { get; set; }

        /// <summary>
        /// Gets the permissions summary.
        /// </summary>
        /// <value>
        /// The permission summary.
        /// </value>
        public PermissionSummary EntityPermissions { get; set; }
    }
}
