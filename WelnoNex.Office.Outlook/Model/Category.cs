/*
 * Maps a base_category record onto a class: the FMEntity and FMField attributes pair each property
 * with its stored field name and field type, and ToString shows the name followed by the id.
 */
using WelnoNex.Office.Outlook.Model.Attributes;

namespace WelnoNex.Office.Outlook.Model
{
    [FMEntity("base_category")]
    public class Category : IFMEntity
    {
        [FMField("base_categoryid", Core.Types.FieldType.Uniqueidentifier)]
        public Guid Id { get; set; }

        [FMField("base_name", Core.Types.FieldType.String)]
        public string Name { get; set; } = "";

        [FMField("deactivated", Core.Types.FieldType.Boolean)]
        public bool IsDeactivated { get; set; }

        public override string ToString()
        {
            return $"{Name} ({Id})";
        }
    }
}
