using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Defines the name, display name, and parameters for a specific widget element. Widgets exist in the Widgets 
    /// section of the dashboard. Platform widget elements provide a variety of pre-built widgets that can be used to 
    /// display information from virtual entities, including companies, contacts, appointments, values lists, value
    /// buckets, and so on. Widgets can be customized in the same fashion as value list widgets.
    /// </summary>
    /// <remarks>
    /// Widget elements are rendered based upon the template name specified in the content child element of the layout root element associated with the widget element. The parameters defined in this class must match the attributes defined in the widget template file in the Content\ContentLibraryAddins\Widgets directory in the folio installation directory. 
    /// </remarks>
    public class WidgetDefinition
    {
        /// <summary>
        /// Gets or sets the name of the widget element, for example, Company.Primary or ValueList. This maps directly
        /// to the template name for the widget as found in the Content\ContentLibraryAddins\Widgets directory.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the display name of the widget element.
        /// </summary>
        /// <value>
        /// The display name.
        /// </value>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the collection of parameters defined for the widget.
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        public List<WidgetParameter> Parameters { get; set; }
    }
}
