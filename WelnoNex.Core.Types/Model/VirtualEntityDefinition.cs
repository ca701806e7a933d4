using System;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Contains information about a virtual entity.&lt;/para&gt;</summary>
    public class VirtualEntityDefinition
    {
        /// <summary>&lt;para&gt;Initializes a new instance of the <see cref="VirtualEntityDefinition" />, used by the serializer.&lt;/para&gt;</summary>
        public VirtualEntityDefinition()
        {
            Fields = new List<VirtualEntityFieldDefinition>();
        }

        /// <summary>&lt;para&gt;Initializes a new instance of the <see cref="VirtualEntityDefinition" />, with the type of virtual entity.&lt;/para&gt;</summary>
        ///
        /// <param name="type">The virtual entity type.</param>
        public VirtualEntityDefinition(VirtualEntityType type)
            : this()
        {
            Type = type;
        }

        /// <summary>&lt;para&gt;Initializes a new instance of the &lt;see cref="VirtualEntityDefinition" /&gt;, with the type of virtual entity and a list of fields to use with the entity.&lt;/para&gt;</summary>
        ///
        /// <param name="type">The type.</param>
        /// <param name="fields">The fields available with this entity.</param>
        public VirtualEntityDefinition(VirtualEntityType type, List<VirtualEntityFieldDefinition> fields)
            : this()
        {
            Type = type;
            Fields = fields;
        }

        /// <summary>&lt;para&gt;Gets or sets the virtual entity type.&lt;/para&gt;</summary>
        public VirtualEntityType Type { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the collection of field definitions for this virtual entity.&lt;/para&gt;</summary>
        public List<VirtualEntityFieldDefinition> Fields { get; set; }

        /// <summary>&lt;para&gt;Gets a value indicating whether the specified field name exists on this virtual entity.&lt;/para&gt;</summary>
        ///
        /// <param name="fieldName">The field name.</param>
        public bool FieldExists(string fieldName)
        {
            return Fields.Any(f => string.Equals(f.Name, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>&lt;para&gt;Gets the field definition for the specified field from the virtual entity.&lt;/para&gt;</summary>
        ///
        /// <param name="fieldName">The name of the field.</param>
        public VirtualEntityFieldDefinition GetFieldDefinition(string fieldName)
        {
            VirtualEntityFieldDefinition field = Fields.FirstOrDefault(f => string.Equals(f.Name, fieldName, StringComparison.OrdinalIgnoreCase));
            if (field == null)
            {
                throw new InvalidOperationException(String.Format("Field: {0} not found on virtual entity: {1}", fieldName, Type.ToString()));
            }

            return field;
        }
    }
}
