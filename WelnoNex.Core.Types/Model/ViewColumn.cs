using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Represents a column in a grid.</para></summary>
    public class ViewColumn
    {
        /// <summary><para>Gets or sets the name of the field to display.</para></summary>
        public string FieldName { get; set; }

        /// <summary><para>Gets or sets the width.</para><para>This value is no longer used.</para></summary>
        public int Width { get; set; }

        /// <summary><para>Gets or sets the column label.</para></summary>
        public string Label { get; set; }

        /// <summary><para>Gets or sets the type of field.</para></summary>
        public FieldType FieldType { get; set; }

        /// <summary><para>Gets or sets the picklist values if this column's field is of a picklist, radio button list or checkbox list type.</para></summary>
        public List<PicklistValue> PicklistValues { get; set; }

        /// <summary><para>Gets or sets the name of the entity type the field refers to, if it is a lookup field.</para></summary>
        public string LookupEntityType { get; set; }

        /// <summary><para>Gets or sets a value indicating whether this column is the primary name (&lt;code&gt;Name&lt;/code&gt;) field for the entity.</para></summary>
        public bool IsPrimaryName { get; set; }

        /// <summary><para>Gets or sets a value indicating whether this is a smart field.</para></summary>
        public bool IsSmartField { get; set; }

        /// <summary><para>Gets or sets a value indicating whether the field displayed in the column can be sorted.</para></summary>
        public bool AllowSorting { get; set; }

        /// <summary><para>Gets or sets a value indicating whether the field displayed in the column can be filtered.</para></summary>
        public bool AllowFiltering { get; set; }

        /// <summary><para>Gets or sets a value indicating whether the field in the column is read-only and cannot be modified by users.</para></summary>
        public bool IsSystemReadOnly { get; set; }

        /// <summary><para>Gets or sets a flag indicating whether the field displayed in this column is a related field.</para></summary>
        public bool IsRelated { get; set; }

        /// <summary><para>Gets or sets the name of the field in the current entity that is used to link to the related entity.</para></summary>
        public string RelatedFromField { get; set; }

        /// <summary><para>Gets or sets the name of the related entity.</para></summary>
        public string RelatedToEntity { get; set; }

        /// <summary><para>Gets or sets the entity alias of the related entity.</para><para>This will be used when generating the SQL, in case the related entity is joined multiple times.</para></summary>
        public string RelatedEntityAlias { get; set; }

        /// <summary><para>Gets or sets a flag indicating whether the field is a list field, which joins to a covert entity which is then filtered and aggregated when returning results.</para></summary>
        public bool IsListColumn { get; set; }

        /// <summary><para>Gets or sets the name of the virtual entity that contains the list data.</para></summary>
        public string ListEntity { get; set; }

        /// <summary><para>Gets or sets the name of a virtual entity field to filter on when returning list data.</para></summary>
        public string ListFilterField { get; set; }

        /// <summary><para>Gets or sets the name of a virtual entity field to return when returning list data.</para></summary>
        public string ListDisplayField { get; set; }
    }
}
