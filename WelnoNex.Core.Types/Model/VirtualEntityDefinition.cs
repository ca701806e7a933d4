using System;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Contains information about a virtual entity.</para></summary>
    public class VirtualEntityDefinition
    {
        /// <summary><para>Initializes a new instance of the <see cref="VirtualEntityDefinition" />, used by the serializer.</para></summary>
        public VirtualEntityDefinition()
        {
            // Fields starts empty, so the lookup methods return false or throw rather than failing
            // on null.
            Fields = new List<VirtualEntityFieldDefinition>();
        }

        /// <summary><para>Initializes a new instance of the <see cref="VirtualEntityDefinition" />, with the type of virtual entity.</para></summary>
        ///
        /// <param name="type">The virtual entity type.</param>
        public VirtualEntityDefinition(VirtualEntityType type)
            : this()
        {
            Type = type;
        }

        /// <summary><para>Initializes a new instance of the <see cref="VirtualEntityDefinition"/>, with the type of virtual entity and a list of fields to use with the entity.</para></summary>
        ///
        /// <param name="type">The type.</param>
        /// <param name="fields">The fields available with this entity.</param>
        public VirtualEntityDefinition(VirtualEntityType type, List<VirtualEntityFieldDefinition> fields)
            : this()
        {
            Type = type;
            // Overwrites the empty list from this(). The caller's list is stored by reference, not
            // copied, so later changes to it show here. A null argument leaves Fields null, and
            // both lookup methods would then throw.
            Fields = fields;
        }

        /// <summary><para>Gets or sets the virtual entity type.</para></summary>
        public VirtualEntityType Type { get; set; }

        /// <summary><para>Gets or sets the collection of field definitions for this virtual entity.</para></summary>
        public List<VirtualEntityFieldDefinition> Fields { get; set; }

        /// <summary><para>Gets a value indicating whether the specified field name exists on this virtual entity.</para></summary>
        ///
        /// <param name="fieldName">The field name.</param>
        public bool FieldExists(string fieldName)
        {
            // Matching is ordinal and case-insensitive, so "Amount" and "AMOUNT" count as the same
            // field.
            return Fields.Any(f => string.Equals(f.Name, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary><para>Gets the field definition for the specified field from the virtual entity.</para></summary>
        ///
        /// <param name="fieldName">The name of the field.</param>
        public VirtualEntityFieldDefinition GetFieldDefinition(string fieldName)
        {
            // If several fields differ only by case, the first in list order is returned.
            VirtualEntityFieldDefinition field = Fields.FirstOrDefault(f => string.Equals(f.Name, fieldName, StringComparison.OrdinalIgnoreCase));
            // Unlike FieldExists, a missing field throws InvalidOperationException here. Use
            // FieldExists first to test for the field without an exception.
            if (field == null)
            {
                throw new InvalidOperationException(String.Format("Field: {0} not found on virtual entity: {1}", fieldName, Type.ToString()));
            }

            return field;
        }
    }
}
