namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Represents a virtual view column with the virtual entity field definition.
    /// </summary>
    public class VirtualViewColumnAndFieldDefinition
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="VirtualViewColumnAndFieldDefinition" /> class used by the serializer.
        /// </summary>
        public VirtualViewColumnAndFieldDefinition()
        {
        }

        /// <summary>
        /// Gets or sets the view column.
        /// </summary>
        /// <value>
        /// The column.
        /// </value>
        public VirtualViewColumn Column { get; set; }

        /// <summary>
        /// Gets or sets the field definition.
        /// </summary>
        /// <value>
        /// The field definition.
        /// </value>
        public VirtualEntityFieldDefinition FieldDefinition { get; set; }
    }
}
