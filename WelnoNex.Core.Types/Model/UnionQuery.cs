using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Represents a query that includes one or more unions, along with paging and sorting details.
    /// </summary>
    public class UnionQuery
    {
        /// <summary><para>Gets or sets the sub queries to union.</para></summary>
        public List<UnionSubQuery> SubQueries { get; set; }

        /// <summary><para>Gets or sets details of how to order the query results.</para></summary>
        public List<SortDef> Orders { get; set; }

        /// <summary><para>Gets or sets the paging details.</para></summary>
        public PageDetails PageDetails { get; set; }

        /// <summary><para>Gets or sets a value indicating whether to get the display names for item reference fields in the results.</para></summary>
        public bool GetDisplayNamesForItemReferences { get; set; }

        /// <summary><para>Gets or sets the type of union to use.</para></summary>
        public UnionQueryType UnionType { get; set; }

        /// <summary><para>Instantiates a new instance of the <see cref="UnionQuery" /> class.</para></summary>
        public UnionQuery()
        {
            // Collections start empty rather than null, so AddOrder and callers can add to them on
            // a fresh query. PageDetails is not set here.
            SubQueries = new List<UnionSubQuery>();
            Orders = new List<SortDef>();
            // Defaults to Union. Callers wanting another union type must set it explicitly.
            UnionType = UnionQueryType.Union;
            // Display names for item references are requested unless a caller turns this off.
            GetDisplayNamesForItemReferences = true;
        }

        /// <summary>Adds a sort order to the union query.</summary>
        ///
        /// <param name="fieldName"> Name of the field to sort by.</param>
        /// <param name="direction">The sort direction.</param>
        public void AddOrder(string fieldName, SortDirection direction = SortDirection.Ascending)
        {
            // Orders are appended in call order with no duplicate check, so the same field added
            // twice gives two entries.
            Orders.Add(new SortDef { FieldName = fieldName, Direction = direction });
        }
    }
}
