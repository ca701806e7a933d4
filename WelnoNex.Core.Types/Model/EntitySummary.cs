/*
 * A lighter view of an entity's metadata: its names, the same enablement flags and level as the
 * full definition, a customization level and an optional parent name, but no field list.
 */
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    public class EntitySummary 
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string PluralDisplayName { get; set; }
        public bool OwnerEnabled { get; set; }
        public bool DatasetEnabled { get; set; }
        public bool TruncateEnabled { get; set; }
        public EntityLevel Level { get; set; }
        public CustomizationLevel CustomizationLevel { get; set; }
        public string? ParentEntityName { get; set; }
    }
}
