namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Represents a widget parameter option.
    /// </summary>
    public class WidgetParameterOption
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetParameterOption"/> class.
        /// </summary>
        public WidgetParameterOption()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetParameterOption"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="label">The label.</param>
        public WidgetParameterOption(string value, string label)
        {
            // Both strings are stored as given, and null is accepted. The parameterless
            // constructor leaves Value and Label null until they are assigned.
            Value = value;
            Label = label;
        }

        /// <summary>
        /// Gets or sets the value for this parameter option.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the label for this parameter option.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        public string Label { get; set; }
    }
}
