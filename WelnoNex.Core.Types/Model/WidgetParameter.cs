using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Represents a parameter to use when rendering platform widgets in the dashboard.
    /// </summary>
    public class WidgetParameter
    {
        /// <summary>
        /// Gets or sets the name of the parameter.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the display name for the parameter.
        /// </summary>
        /// <value>
        /// The display name.
        /// </value>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the type of the parameter.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public WidgetParameterType Type { get; set; }

        /// <summary>
        /// Gets or sets the options for the parameter.
        /// </summary>
        /// <value>
        /// The options.
        /// </value>
        public List<WidgetParameterOption> Options { get; set; }
    }
}
