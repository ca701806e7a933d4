/*
 * Describes a many-to-many link between two named entities, with display names for each direction
 * and a customization level.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ManyToManyRelationship
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string FromEntity { get; set; }
        public string ToEntity { get; set; }
        public string FromDisplayName { get; set; }
        public string ToDisplayName { get; set; }
        public CustomizationLevel CustomizationLevel { get; set; }
    }
}
