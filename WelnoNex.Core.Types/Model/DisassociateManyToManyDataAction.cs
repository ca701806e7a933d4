/*
 * A DataAction that carries one relationship name and two entity type/Guid pairs, which name the
 * two records it refers to through that relationship.
 */
using System;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    public class DisassociateManyToManyDataAction : DataAction
    {
        public string RelationshipName { get; set; }

        public string Entity1Type { get; set; }
        public Guid Entity1Id { get; set; }

        public string Entity2Type { get; set; }
        public Guid Entity2Id { get; set; }
    }
}
