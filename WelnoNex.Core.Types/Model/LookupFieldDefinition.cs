/*
 * Names an entity and one of its fields, plus the list of entities that field can look up.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class LookupFieldDefinition
    {
        public NameAndDisplayName Entity { get; set; }
        public NameAndDisplayName Field { get; set; }
        public List<NameAndDisplayName> LookupEntities { get; set; }
    }
}
