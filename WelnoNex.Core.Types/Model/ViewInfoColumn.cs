using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Represents a column in a grid.</para></summary>
    public class ViewInfoColumn
    {
        /// <summary><para>Gets or sets the name of the column to display in the grid.</para></summary>
        public string FieldName { get; set; }

        /// <summary><para>Gets or sets the width.</para></summary>
        public double Width { get; set; }

        /// <summary><para>Gets or sets the display label.</para></summary>
        public string Label { get; set; }

        /// <summary><para>Gets or sets a flag indicating whether the field is a smart field.</para></summary>
        public bool IsSmartField { get; set; }

        /// <summary><para>Gets or sets a flag indicating whether the field is a join field.</para></summary>
        ///
        /// <value><para>True if this instance is join field, false if not.</para></value>
        public bool IsJoinField { get; set; }

        /// <summary><para>Gets or sets the name of the entity being joined to in order to display the field's value.</para></summary>
        public string JoinEntityName { get; set; }

        /// <summary><para>Gets or sets the name of the field (link field) from the current entity that is used to join to the entity that contains the data to display.</para></summary>
        public string JoinLookupFieldName { get; set; }

        /// <summary><para>Gets or sets a value indicating whether this is a list field that joins to a convert entity which is then filtered and aggregated when returning data.</para></summary>
        public bool IsListField { get; set; }

        /// <summary><para>Gets or sets the name of the virtual entity that contains the list data.</para></summary>
        public string ListEntity { get; set; }

        /// <summary><para>Gets or sets the name of a virtual entity field to filter on when returning list data.</para></summary>
        public string ListFilterField { get; set; }

        /// <summary><para>Gets or sets the name of a virtual entity field to return when returning list data.</para></summary>
        public string ListDisplayField { get; set; }
    }
}
