using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Class that encapsulates the metadata about a virtual view. This is what is returned from the virtual GetViewInfo method, rather than a normal grid metadata container.</para></summary>
    public class VirtualViewInfo
    {
        /// <summary>
        /// <para>Initializes a new instance of the <see cref="VirtualViewInfo"/> class.</para>
        /// </summary>
        public VirtualViewInfo()
        {
            // Both lists start empty rather than null. Callers can add columns and sort
            // definitions, or enumerate them, without a null check.
            Columns = new List<VirtualViewColumnAndFieldDefinition>();
            SortColumns = new List<SortDef>();
        }

        /// <summary>
        /// <para>Gets or sets the columns in the virtual view.</para>
        /// </summary>
        public List<VirtualViewColumnAndFieldDefinition> Columns { get; set; }

        /// <summary>
        /// <para>Gets or sets the sort columns in the grid.</para>
        /// </summary>
        public List<SortDef> SortColumns { get; set; }
    }
}
