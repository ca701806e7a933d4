using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Represents a column in a grid.&lt;/para&gt;</summary>
    public class ViewInfoColumn
    {
        /// <summary>&lt;para&gt;Gets or sets the name of the column to display in the grid.&lt;/para&gt;</summary>
        public string FieldName { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the width.&lt;/para&gt;</summary>
        public double Width { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the display label.&lt;/para&gt;</summary>
        public string Label { get; set; }

        /// <summary>&lt;para&gt;Gets or sets a flag indicating whether the field is a smart field.&lt;/para&gt;</summary>
        public bool IsSmartField { get; set; }

        /// <summary>&lt;para&gt;Gets or sets a flag indicating whether the field is a join field.&lt;/para&gt;</summary>
        ///
        /// <value>&lt;para&gt;True if this instance is join field, false if not.&lt;/para&gt;</value>
        public bool IsJoinField { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of the entity being joined to in order to display the field's value.&lt;/para&gt;</summary>
        public string JoinEntityName { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of the field (link field) from the current entity that is used to join to the entity that contains the data to display.&lt;/para&gt;</summary>
        public string JoinLookupFieldName { get; set; }

        /// <summary>&lt;para&gt;Gets or sets a value indicating whether this is a list field that joins to a convert entity which is then filtered and aggregated when returning data.&lt;/para&gt;</summary>
        public bool IsListField { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of the virtual entity that contains the list data.&lt;/para&gt;</summary>
        public string ListEntity { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of a virtual entity field to filter on when returning list data.&lt;/para&gt;</summary>
        public string ListFilterField { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of a virtual entity field to return when returning list data.&lt;/para&gt;</summary>
        public string ListDisplayField { get; set; }
    }
}
