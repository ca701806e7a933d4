/*
 * One row of a connection search result, with a display text that joins the item name and any
 * non-blank extra texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    public class SearchConnectionResultRow
    {
        public Guid ItemId { get; set; }
        public string ItemName { get; set; }
        public string EntityName { get; set; }
        public string EntityDisplayName { get; set; }
        public IEnumerable<string> AdditionalDisplayText { get; set; }

        public string FormattedDisplayText
        {
            get
            {
                // A null AdditionalDisplayText counts as empty, and blank or null entries are
                // dropped; e.g. ItemName "Order 7" with extras ["North", " ", "Main"] gives "Order
                // 7 (North, Main)", and with no usable extras gives just "Order 7".
                var extra = (AdditionalDisplayText ?? Enumerable.Empty<string>()).Where(t => !string.IsNullOrWhiteSpace(t)).ToList();
                return extra.Count == 0 ? ItemName : ItemName + " (" + string.Join(", ", extra) + ")";
            }
        }
    }
}
