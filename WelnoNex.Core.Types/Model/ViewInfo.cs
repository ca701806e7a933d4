using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Represents a grid.</para></summary>
    public class ViewInfo
    {
        /// <summary>Gets or sets the unique grid identifier.

        /// </summary>
        /// <value>The grid identifier.</value>
        public Guid Id { get; set; }

        /// <summary>Gets or sets the name of the grid.
        /// </summary>
        /// <value>The name of the grid.</value>
        public string Name { get; set; }

        /// <summary>Gets or sets the name of the entity which this grid represens.</summary>
        public string EntityName { get; set; }

        /// <summary>Gets or sets the scope of the view.
        ///</summary>
        ///<value>Indicates whether the grid is an entity grid or a detail grid belonging to its parent entity.</value>
        public ViewScope Scope { get; set; }

        /// <summary>Gets or sets the usage of the view.
        ///</summary>
        ///<value>Indicates whether the grid is a standard grid or a master/detail grid.</value>
        public ViewUsage Usage { get; set; }

        /// <summary>Gets or sets the customization level.</summary>
        public CustomizationLevel CustomizationLevel { get; set; }

        /// <summary>Gets or sets the detailed information for this grid, including the columns, filters, joins, and sorting.</summary>
        public ViewDetail ViewDetail { get; set; }

        /// <summary>Gets or sets the version stamp for this grid, which is used to check for concurrency conflicts during updates.</summary>
        public Guid VersionStamp { get; set; }

        /// <summary><para>Gets or sets a flag indicating whether this grid is the default grid for the associated entity.</para></summary>
        public bool IsDefault { get; set; }
    }
}
