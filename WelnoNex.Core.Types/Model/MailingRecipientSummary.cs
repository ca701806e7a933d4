/*
 * A reduced form of the recipient record: identifiers, address, send and delivery statuses,
 * suppression reason, optional sent time and exception text, without the names, timestamps or
 * action counts.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MailingRecipientSummary
    {
        public Guid MailingId { get; set; }
        public Guid RecipientId { get; set; }

        public Guid ContactId { get; set; }

        public string EmailAddress { get; set; }

        public MailingSendStatus EmailSendStatus { get; set; }

        public MailingDeliveryStatus EmailDeliveryStatus { get; set; }

        public MailingSuppressionReason SuppressionReason { get; set; }
        public DateTime? SentDateUtc { get; set; }
        public string Exception { get; set; }

    }
}
