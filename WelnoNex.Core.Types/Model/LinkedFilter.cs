/*
 * Describes a filter through a linking entity: which link entity and field to follow, which field
 * to filter on with a Guid value, and which referenced field to use.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class LinkedFilter
    {
        public string LinkEntityName { get; set; }
        public string LinkEntityFieldName { get; set; }
        public string FilterFieldName { get; set; }
        public Guid FilterFieldValue { get; set; }
        public string ReferencedEntityFieldName { get; set; }
    }
}
