using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Represents a custom entity field.</para></summary>
    public class UserDefinedField
    {
        /// <summary><para>Gets or sets the field ID.</para></summary>
        public Guid Id { get; set; }

        /// <summary><para>Gets or sets the field name.</para></summary>
        public string Name { get; set; }

        /// <summary><para>Gets or sets the type of field.</para></summary>
        public UserDefinedFieldType FieldType { get; set; }

        /// <summary><para>Gets or sets the field group to which this field belongs.</para></summary>
        public UserDefinedFieldGroup Group { get; set; }

        /// <summary><para>Instantiates a new instance of the <see cref="UserDefinedField"/> class.</para></summary>
        public UserDefinedField()
        {
        }

        /// <summary><para>Gets or sets the order/position of the field in the entity layout.</para></summary>
        ///
        /// <summary><para>Gets or sets the order of the field.</para><para>This is the order/position of the field in the entity details/edit layout.</para></summary>
        public int Order { get; set; }
    }
}
