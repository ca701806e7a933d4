using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Represents a user defined field and value.
    /// </summary>
    [KnownType(typeof(ItemReference))]
    [KnownType(typeof(List<ItemReference>))]
    [KnownType(typeof(DateOnly))]
    public class UserDefinedFieldFormValue
    {
        /// <summary>
        /// Gets or sets the field.
        /// </summary>
        /// <value>
        /// The field.
        /// </value>
        public UserDefinedField Field { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        /// <remarks>
        /// If the value is a date, it will be a DateOnly instance. If it is a price, it will be an instance of MultiCurrencyPrice class. Otherwise the value will be a scalar data type.
        /// </remarks>
        public object Value { get; set; }

        /// <summary>
        /// Gets or sets the dropdown options.
        /// </summary>
        /// <value>
        /// The dropdown options.
        /// </value>
        /// <remarks>
        /// This property will be populated when the field is a dropdown type. It will be null otherwise.
        /// </remarks>
        public List<ItemReference> DropdownOptions { get; set; }
    }
}
