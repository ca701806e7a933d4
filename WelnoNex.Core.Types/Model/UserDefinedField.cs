using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Represents a custom entity field.&lt;/para&gt;</summary>
    public class UserDefinedField
    {
        /// <summary>&lt;para&gt;Gets or sets the field ID.&lt;/para&gt;</summary>
        public Guid Id { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the field name.&lt;/para&gt;</summary>
        public string Name { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the type of field.&lt;/para&gt;</summary>
        public UserDefinedFieldType FieldType { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the field group to which this field belongs.&lt;/para&gt;</summary>
        public UserDefinedFieldGroup Group { get; set; }

        /// <summary>&lt;para&gt;Instantiates a new instance of the &lt;see cref="UserDefinedField"/&gt; class.&lt;/para&gt;</summary>
        public UserDefinedField()
        {
        }

        /// <summary>&lt;para&gt;Gets or sets the order/position of the field in the entity layout.&lt;/para&gt;</summary>
        ///
        /// <summary>&lt;para&gt;Gets or sets the order of the field.&lt;/para&gt;<para>This is the order/position of the field in the entity details/edit layout.</para></summary>
        public int Order { get; set; }
    }
}
