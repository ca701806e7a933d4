using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Specifies a custom entity field ID and a field value.
    /// </summary>
    [KnownType(typeof(ItemReference))]
    [KnownType(typeof(List<ItemReference>))]
    [KnownType(typeof(DateOnly))]
    public class UserDefinedFieldIdAndValue
    {
        /// <summary>
        /// Gets or sets the field ID.
        /// </summary>
        /// <value>
        /// The field ID.
        /// </value>
        public Guid FieldId { get; set; }

        /// <summary>
        /// Gets or sets the value for this field.
        /// </summary>
        /// <value>
        /// The field value.
        /// </value>
        public object Value { get; set; }
    }
}
