namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Provides a summary of information for a specific widget element.
    /// </summary>
    public class WidgetSummary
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
    }
}
