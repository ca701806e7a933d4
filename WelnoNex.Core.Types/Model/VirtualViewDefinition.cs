using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Virtual view state for use by virtual entities.
    /// </summary>
    public class VirtualViewDefinition
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="VirtualViewDefinition"/> class.
        /// </summary>
        public VirtualViewDefinition()
        {
            // Both lists start empty so callers can add items without a null check. The setters
            // are public, so either list can still be replaced or set to null later.
            Columns = new List<VirtualViewColumn>();
            SortColumns = new List<SortDef>();
        }

        /// <summary>
        /// Gets or sets the virtual grid columns.
        /// </summary>
        /// <value>
        /// The columns.
        /// </value>
        public List<VirtualViewColumn> Columns { get; set; }

        /// <summary>
        /// Gets or sets the sort columns.
        /// </summary>
        /// <value>
        /// The sort columns.
        /// </value>
        public List<SortDef> SortColumns { get; set; }
    }
}
