/*
 * Entity class for base_contact records: each attributed property is bound to a stored field by
 * name and field type, while Name is computed and never mapped. ToString shows the name with the
 * first usable email address.
 */
using WelnoNex.Core.Types;
using WelnoNex.Office.Outlook.Model.Attributes;

namespace WelnoNex.Office.Outlook.Model
{
    [FMEntity("base_contact")]
    public class Contact : IFMEntity
    {
        [FMField("base_contactid", FieldType.Uniqueidentifier)]
        public Guid Id { get; set; }

        [FMField("deactivated", FieldType.Boolean)]
        public bool IsDeactivated { get; set; }

        [FMField("base_firstname", FieldType.String)]
        public string FirstName { get; set; } = "";

        [FMField("base_middlename", FieldType.String)]
        public string MiddleNames { get; set; } = "";

        [FMField("base_lastname", FieldType.String)]
        public string LastName { get; set; } = "";

        public string Name
        {
            get
            {
                // Middle names are left out, and Trim drops the joining space when either part is
                // empty, so a contact with only LastName "Smith" yields "Smith".
                return (FirstName + " " + LastName).Trim();
            }
        }

        [FMField("base_jobtitle", FieldType.String)]
        public string JobTitle { get; set; } = "";

        [FMField("base_company", FieldType.Lookup)]
        public string CompanyName { get; set; } = "";

        [FMField("base_emailaddress1", FieldType.String)]
        public string EmailAddress1 { get; set; } = "";

        [FMField("base_emailaddress2", FieldType.String)]
        public string EmailAddress2 { get; set; } = "";

        [FMField("base_emailaddress3", FieldType.String)]
        public string EmailAddress3 { get; set; } = "";

        /// <summary>
        /// Bound to the same base_company lookup field as CompanyName, but typed here as a nullable
        /// Guid.
        /// </summary>
        [FMField("base_company", FieldType.Lookup)]
        public Guid? CompanyId { get; set; }

        public override string ToString()
        {
            // Falls back from address 1 to 2 to 3, skipping null or whitespace values; address 3
            // is used as it stands, even when blank.
            string address = !string.IsNullOrWhiteSpace(EmailAddress1) ? EmailAddress1 :
                (!string.IsNullOrWhiteSpace(EmailAddress2) ? EmailAddress2 : EmailAddress3);
            return $"{Name} ({address})";
        }
    }
}
