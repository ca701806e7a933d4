/*
 * Plain data record describing one entity field by name, display name, type and IsPrimaryName
 * flag.
 */
namespace WelnoNex.Core.Types.Model
{
    public class FieldDefinition
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public FieldType Type { get; set; }
        public bool IsPrimaryName { get; set; }
    }
}
