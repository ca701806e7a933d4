/*
 * Names a many-to-many relationship, its display name and the related entity's name.
 */
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    public class EntityManyToMany
    {
        public string ManyToManyName { get; set; }
        public string ManyToManyDisplayName { get; set; }
        public string RelatedEntityName { get; set; }
    }
}
