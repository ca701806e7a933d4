/*
 * Bundles one mailing template: its type, its body as XML, HTML and plain text, and a default
 * subject. It also holds default contact list and sender references, the signature both as an
 * ItemReference and as a full MailingSignature, an as-of date, a category, attachments and an
 * open-tracking flag. DateOnly here is aliased to the model type, not System.DateOnly.
 */
using WelnoNex.Blazor.Shared.Types;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using DateOnly = WelnoNex.Core.Types.Model.DateOnly;

namespace WelnoNex.Blazor.Shared.Responses
{
    public class GetMailingTemplateResponse
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public MailingTemplateType TemplateType { get; set; }
        public string TemplateXML { get; set; }
        public string TemplateHTML { get; set; }
        public string PlainText { get; set; }
        public string DefaultSubject { get; set; }
        public ItemReference MailingSignatureItemReference { get; set; }
        public ItemReference DefaultContactList { get; set; }
        public ItemReference DefaultFromAddress { get; set; }
        public MailingSignature MailingSignature { get; set; }
        public DateOnly AsOfDate { get; set; }
        public PicklistValue Category { get; set; }
        public List<MailingTemplateAttachment> Attachments { get; set; }
        public bool TrackOpens { get; set; }
    }
}
