/*
 * Describes an entity's schema: names, enablement flags, level, an optional parent entity and a
 * list of field definitions. All three methods search Fields, by name or by the primary-name flag,
 * so Fields must be set before any of them is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    public class EntityDefinition
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public List<FieldDefinition> Fields { get; set; }
        public string? ParentEntityName { get; set; }
        public EntityLevel Level { get; set; }
        public bool OwnerEnabled { get; set; }
        public bool DatasetEnabled { get; set; }
        public bool TruncateEnabled { get; set; }
        public bool IsManyToMany { get; set; }
        public string PluralDisplayName { get; set; }
        /// <summary>
        /// Matches names case-insensitively with ordinal rules, so "Email" and "EMAIL" both find a
        /// field named "email".
        /// </summary>
        public bool FieldExists(string fieldName)
        {
            return Fields.Any(f => string.Equals(f.Name, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Throws instead of returning null; if two fields differ only by case, the one earlier in
        /// Fields is returned.
        /// </summary>
        public FieldDefinition GetFieldDefinition(string fieldName)
        {
            var field = Fields.FirstOrDefault(f => string.Equals(f.Name, fieldName, StringComparison.OrdinalIgnoreCase));
            if (field == null)
            {
                throw new InvalidOperationException("Field: " + fieldName + " not found on entity: " + Name);
            }

            return field;
        }

        /// <summary>
        /// Returns the first field flagged as primary name and throws when no field carries the
        /// flag.
        /// </summary>
        public FieldDefinition GetPrimaryNameField()
        {
            var field = Fields.FirstOrDefault(f => f.IsPrimaryName);
            if (field == null)
            {
                throw new InvalidOperationException("Primary name field not found on entity: " + Name);
            }

            return field;
        }
    }
}
