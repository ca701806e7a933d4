namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Provides a key/value pair to be used for widget parameter values in the dashboard. The name and value in this class
    /// represent what is set for widget parameters in dashboard layouts. This is useful when rendering widget elements in the presentation layer before embedding them into the dashboard.
    /// </summary>
    public class WidgetParameterValue
    {
        /// <summary>
        /// Default constructor required by the serializer.
        /// </summary>
        public WidgetParameterValue()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetParameterValue"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        public WidgetParameterValue(string name, string value)
        {
            // Name and value are stored unvalidated, and null is accepted. Because Value is a
            // string, callers must convert any non-text parameter setting to text before
            // constructing this pair.
            Name = name;
            Value = value;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public string Value { get; set; }
    }
}
