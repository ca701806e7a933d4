using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Represents a Folio release upgrade package.
    /// </summary>
    public class UpgradePackageFile
    {
        /// <summary> Gets or sets the from version. </summary>
        ///
        /// <value> The from version. </value>
        public VersionNumber FromVersion { get; set; }

        /// <summary> Gets or sets the target version. </summary>
        ///
        /// <value> The target version. </value>
        public VersionNumber ToVersion { get; set; }

        /// <summary> Gets or sets the body. </summary>
        ///
        /// <value> The body. </value>
        public string Body { get; set; }

        /// <summary> Gets or sets a value indicating whether this instance is empty.</summary>
        ///
        /// <value> True if this instance is empty, false if not. </value>
        public bool IsEmpty { get; set; }
    }
}
