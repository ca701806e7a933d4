/*
 * Holds one mail item: its ids, sender, recipient lists, received time, subject, body and
 * attachments. The copy constructor shares the address and attachment objects with the source, and
 * AllRecipients merges the three recipient lists for display.
 */
namespace WelnoNex.Office.Outlook.Model
{
    public class MailMessage
    {
        public string Id { get; set; } = "";

        public string InternetMessageId { get; set; } = "";

        public MailAddress From { get; set; } = new MailAddress();

        public List<MailAddress> To { get; set; } = new List<MailAddress>();

        public List<MailAddress> CC { get; set; } = new List<MailAddress>();

        public List<MailAddress> BCC { get; set; } = new List<MailAddress>();

        public DateTimeOffset ReceivedDateUTC { get; set; }

        public string Subject { get; set; } = "";

        public string Body { get; set; } = "";

        public List<MailAttachment> Attachments { get; set; } = new List<MailAttachment>();

        public MailMessage() { }
        /// <summary>
        /// Assigns every field; the lists and the From object are references, so a change to a list
        /// through either message shows in both.
        /// </summary>
        public MailMessage(MailMessage message)
        {
            Id = message.Id;
            InternetMessageId = message.InternetMessageId;
            From = message.From;
            To = message.To;
            CC = message.CC;
            BCC = message.BCC;
            ReceivedDateUTC = message.ReceivedDateUTC;
            Subject = message.Subject;
            Body = message.Body;
            Attachments = message.Attachments;
        }

        /// <summary>
        /// Merges To, CC and BCC and sorts the result by display name; OrderBy is stable, so
        /// addresses with equal names keep their To, CC, BCC order.
        /// </summary>
        public IEnumerable<MailAddress> AllRecipients => To.Concat(CC).Concat(BCC).OrderBy(x => x.Name);

        public override string ToString()
        {
            return $"{From.Name} <{From.Address}> {Subject} ({Body.Length} characters in body)";
        }
    }
}
