/*
 * Entity class for base_company records that holds only the id and the name, each tied by an
 * FMField attribute to its stored field name and type.
 */
using WelnoNex.Office.Outlook.Model.Attributes;

namespace WelnoNex.Office.Outlook.Model
{
    [FMEntity("base_company")]
    public class Company : IFMEntity
    {
        [FMField("base_companyid", Core.Types.FieldType.Uniqueidentifier)]
        public Guid Id { get; set; }

        [FMField("base_name", Core.Types.FieldType.String)]
        public string Name { get; set; } = "";
    }
}
