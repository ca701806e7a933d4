/*
 * Describes one entity to take offline by its name, a filter group and joins.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class OfflineEntityConfig
    {
        public string EntityName { get; set; }
        public FilterGroup FilterGroup { get; set; }
        public List<EntityJoin> Joins { get; set; }
    }
}
