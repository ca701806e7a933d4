/*
 * Entity class for base_email records. Only Id, IsDeactivated, Category, Subject and MessageId
 * carry FMField attributes; the address, body, date, submitter, owner and attachment properties
 * have none, so no stored field name is attached to them.
 */
using WelnoNex.Core.Types;
using WelnoNex.Office.Outlook.Model.Attributes;

namespace WelnoNex.Office.Outlook.Model
{
    [FMEntity("base_email")]
    public class Email : IFMEntity
    {
        [FMField("base_emailid", Core.Types.FieldType.Uniqueidentifier)]
        public Guid Id { get; set; }

        [FMField("deactivated", Core.Types.FieldType.Boolean)]
        public bool IsDeactivated { get; set; }

        /// <summary>
        /// The category is a picklist field, so it is held as an int code rather than as a Category
        /// entity.
        /// </summary>
        [FMField("base_category", Core.Types.FieldType.Picklist)]
        public int Category { get; set; }

        [FMField("base_subject", Core.Types.FieldType.String)]
        public string Subject { get; set; } = "";

        public string To { get; set; } = "";

        public string Cc { get; set; } = "";

        public string Bcc { get; set; } = "";

        public string From { get; set; } = "";

        public string Body { get; set; } = "";

        [FMField("base_messageid", FieldType.String)]
        public string MessageId { get; set; } = "";

        public DateTime DateUtc { get; set; }

        public string SubmittedBy { get; set; } = "";
        public Guid OwnerId { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add attachments without a null check.
        /// </summary>
        public List<WelnoNex.Core.Types.Model.EmailAttachment> Attachments { get; set; } =
            new List<Core.Types.Model.EmailAttachment>();

    }
}
