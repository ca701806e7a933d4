/*
 * Describes a relationship between two entities through name and display-name pairs for each end's
 * entity and field, a relationship type and a ManyToManyDetails pair.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class EntityRelationship
    {
        public string DisplayName { get; set; }
        public NameAndDisplayName FromEntity { get; set; }
        public NameAndDisplayName FromField { get; set; }
        public NameAndDisplayName ToEntity { get; set; }
        public NameAndDisplayName ToField { get; set; }
        public EntityRelationshipType Type { get; set; }
        public NameAndDisplayName ManyToManyDetails { get; set; }
    }
}
