using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Class that encapsulates the metadata about a virtual view. This is what is returned from the virtual GetViewInfo method, rather than a normal grid metadata container.&lt;/para&gt;</summary>
    public class VirtualViewInfo
    {
        /// <summary>
        /// &lt;para&gt;Initializes a new instance of the &lt;see cref="VirtualViewInfo"/&gt; class.&lt;/para&gt;
        /// </summary>
        public VirtualViewInfo()
        {
            Columns = new List<VirtualViewColumnAndFieldDefinition>();
            SortColumns = new List<SortDef>();
        }

        /// <summary>
        /// &lt;para&gt;Gets or sets the columns in the virtual view.&lt;/para&gt;
        /// </summary>
        public List<VirtualViewColumnAndFieldDefinition> Columns { get; set; }

        /// <summary>
        /// &lt;para&gt;Gets or sets the sort columns in the grid.&lt;/para&gt;
        /// </summary>
        public List<SortDef> SortColumns { get; set; }
    }
}
