/*
 * Holds a page of items of one entity; TotalItemCount is set separately and may exceed
 * Items.Count.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class ItemCollection
    {
        public string EntityName { get; set; }
        public List<Item> Items { get; set; }
        public int TotalItemCount { get; set; }
    }
}
