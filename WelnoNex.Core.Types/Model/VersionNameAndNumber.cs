using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Represents the name and VersionNumber of a WelnoNex release.
    /// </summary>
    public class VersionNameAndNumber
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public String Name { get; set; }

        /// <summary>
        /// Gets or sets the WelnoNex release namespace identifier.
        /// </summary>
        /// <value>
        /// The WelnoNex release namespace identifier.
        /// </value>
        public VersionNumber VersionNumber { get; set; }
    }
}
