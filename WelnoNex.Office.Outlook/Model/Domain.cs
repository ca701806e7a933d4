/*
 * Entity class for base_domain records that binds the id, the deactivated flag, the name and the
 * company lookup to stored fields through FMField attributes.
 */
using WelnoNex.Office.Outlook.Model.Attributes;
using System.Net.Mail;

namespace WelnoNex.Office.Outlook.Model
{
    [FMEntity("base_domain")]
    public class Domain : IFMEntity
    {
        [FMField("base_domainid", Core.Types.FieldType.Uniqueidentifier)]
        public Guid Id { get; set; }

        [FMField("deactivated", Core.Types.FieldType.Boolean)]
        public bool IsDeactivated { get; set; }

        [FMField("base_name", Core.Types.FieldType.String)]
        public string Name { get; set; } = "";

        /// <summary>
        /// The company lookup is held as an ItemReference and may be null; ToString uses only the
        /// domain name and id.
        /// </summary>
        [FMField("base_company", Core.Types.FieldType.Lookup)]
        public Core.Types.Model.ItemReference? Company { get; set; }

        public override string ToString()
        {
            return $"{this.Name} ({this.Id})";
        } 
    }
}
