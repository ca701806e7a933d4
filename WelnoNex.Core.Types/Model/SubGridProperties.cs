/*
 * Describes a sub-grid by its entity type, its relationship type and many-to-many details, a view
 * identifier, a label and two target field names.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class SubGridProperties
    {
        public string EntityType { get; set; }
        public BaseRelationshipType RelationshipType { get; set; }
        public Guid ViewId { get; set; }
        public string Label { get; set; }
        public string TargetFieldName { get; set; }
        public string TargetField2Name { get; set; }
        public ManyToManyRelationship ManyToManyRelationship { get; set; }
    }
}
