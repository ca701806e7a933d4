using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Represents a column in a grid.&lt;/para&gt;</summary>
    public class ViewColumn
    {
        /// <summary>&lt;para&gt;Gets or sets the name of the field to display.&lt;/para&gt;</summary>
        public string FieldName { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the width.&lt;/para&gt;<para>This value is no longer used.</para></summary>
        public int Width { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the column label.&lt;/para&gt;</summary>
        public string Label { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the type of field.&lt;/para&gt;</summary>
        public FieldType FieldType { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the picklist values if this column's field is of a picklist, radio button list or checkbox list type.&lt;/para&gt;</summary>
        public List<PicklistValue> PicklistValues { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of the entity type the field refers to, if it is a lookup field.&lt;/para&gt;</summary>
        public string LookupEntityType { get; set; }

        /// <summary>&lt;para&gt;Gets or sets a value indicating whether this column is the primary name (&lt;code&gt;Name&lt;/code&gt;) field for the entity.&lt;/para&gt;</summary>
        public bool IsPrimaryName { get; set; }

        /// <summary>&lt;para&gt;Gets or sets a value indicating whether this is a smart field.&lt;/para&gt;</summary>
        public bool IsSmartField { get; set; }

        /// <summary>&lt;para&gt;Gets or sets a value indicating whether the field displayed in the column can be sorted.&lt;/para&gt;</summary>
        public bool AllowSorting { get; set; }

        /// <summary>&lt;para&gt;Gets or sets a value indicating whether the field displayed in the column can be filtered.&lt;/para&gt;</summary>
        public bool AllowFiltering { get; set; }

        /// <summary>&lt;para&gt;Gets or sets a value indicating whether the field in the column is read-only and cannot be modified by users.&lt;/para&gt;</summary>
        public bool IsSystemReadOnly { get; set; }

        /// <summary>&lt;para&gt;Gets or sets a flag indicating whether the field displayed in this column is a related field.&lt;/para&gt;</summary>
        public bool IsRelated { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of the field in the current entity that is used to link to the related entity.&lt;/para&gt;</summary>
        public string RelatedFromField { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of the related entity.&lt;/para&gt;</summary>
        public string RelatedToEntity { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the entity alias of the related entity.&lt;/para&gt;<para>This will be used when generating the SQL, in case the related entity is joined multiple times.</para></summary>
        public string RelatedEntityAlias { get; set; }

        /// <summary>&lt;para&gt;Gets or sets a flag indicating whether the field is a list field, which joins to a covert entity which is then filtered and aggregated when returning results.&lt;/para&gt;</summary>
        public bool IsListColumn { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of the virtual entity that contains the list data.&lt;/para&gt;</summary>
        public string ListEntity { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of a virtual entity field to filter on when returning list data.&lt;/para&gt;</summary>
        public string ListFilterField { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of a virtual entity field to return when returning list data.&lt;/para&gt;</summary>
        public string ListDisplayField { get; set; }
    }
}
