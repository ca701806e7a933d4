using System;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Defines fields present in the virtual entities used to power platform widgets and grids. For example, the Widget.Company
    /// virtual entity contains the Id, Name, and Picture fields used by platform widgets. Virtual entity field
    /// definitions are returned from the GetViewInfo(s) service methods when retrieving a list of virtual entities
    /// selected as the source for a grid.
    /// </summary>
    public class VirtualEntityFieldDefinition
    {
        /// <summary>
        /// Default constructor required by the platform serializer.
        /// </summary>
        public VirtualEntityFieldDefinition() { }

        /// <summary>
        /// Instantiates a new virtual entity field definition class.
        /// </summary>
        /// <param name="name">System name of the field on the virtual entity (i.e., the entity attribute or grid coumn name).</param>
        /// <param name="displayName">Display name for the field. This will display as a column header within grids and on the details layout.</param>
        /// <param name="type">The type of field being defined.</param>
        /// <param name="canSort">Set to true if the column can be sorted, false if not.</param>
        /// <param name="canFilter">Set to true if the column can be filtered, false if not.</param>
        public VirtualEntityFieldDefinition(string name, string displayName, FieldType type, bool canSort, bool canFilter)
        {
            // Values are stored without validation, so a null or empty name is accepted.
            Name = name;
            DisplayName = displayName;
            // This constructor never sets PicklistValues, LookupEntityType or
            // MultiTypeLookupEntities, so they stay null. Callers defining a picklist, lookup or
            // MultiTypeLookup field must assign the matching property after construction.
            Type = type;
            CanSort = canSort;
            // CanSort and CanFilter are taken only from the arguments. The parameterless
            // constructor leaves both false, so a deserialized definition missing these values can
            // be neither sorted nor filtered.
            CanFilter = canFilter;
        }

        /// <summary>
        /// Gets or sets the name of the attribute on the virtual entity (i.e., the grid column and query attribute name).
        /// </summary>
        /// <value>
        /// The name of the field.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the display name of the field, which will be used in the layout, grid column headings, and
        /// value filters in value lists, buckets, and so on.
        /// </summary>
        /// <value>
        /// The display name.
        /// </value>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the type of the field.
        /// </summary>
        /// <value>
        /// The type of the field.
        /// </value>
        public FieldType Type { get; set; }

        /// <summary>
        /// Gets or sets the picklist values, if the field is defined as a picklist type.
        /// </summary>
        /// <value>
        /// The picklist values for the field.
        /// </value>
        public List<PicklistValue> PicklistValues { get; set; }

        /// <summary>
        /// Gets or sets the name of the lookup entity for a lookup type field.
        /// </summary>
        /// <value>
        /// The lookup entity.
        /// </value>
        public string LookupEntityType { get; set; }

        /// <summary>
        /// Gets or sets the entities for the lookup when the field type is MultiTypeLookup.
        /// </summary>
        /// <value>
        /// The entities.
        /// </value>
        public List<string> MultiTypeLookupEntities { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the entity attribute can be sorted in queries.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the field can be sorted; otherwise, <c>false</c>.
        /// </value>
        public bool CanSort { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the entity attribute can be filtered in queries.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the field can be filtered; otherwise, <c>false</c>.
        /// </value>
        public bool CanFilter { get; set; }
    }
}
