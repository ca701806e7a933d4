namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// A column definition for a virtual grid.
    /// </summary>
    public class VirtualViewColumn
    {
        /// <summary>
        /// Default constructor required by the serializer.
        /// </summary>
        public VirtualViewColumn() { }

        /// <summary>
        /// Instantiates a new virtual view column for a virtual grid.
        /// </summary>
        /// <param name="fieldName">Name of the field to display in the grid column.</param>
        /// <param name="width">The width of the column.</param>
        /// <param name="label">The label for the column.</param>
        public VirtualViewColumn(string fieldName, int width, string label)
        {
            FieldName = fieldName;
            // Width is stored as given, so zero or negative values are not rejected. The
            // parameterless constructor leaves Width at 0 and FieldName and Label null.
            Width = width;
            Label = label;
        }

        /// <summary>
        /// Gets or sets the name of the field for the column.
        /// </summary>
        /// <value>
        /// The name of the field.
        /// </value>
        public string FieldName { get; set; }

        /// <summary>
        /// Gets or sets the column width.
        /// </summary>
        /// <value>
        /// The width.
        /// </value>
        public int Width { get; set; }

        /// <summary>
        /// Gets or sets the label of the column.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        public string Label { get; set; }
    }
}
