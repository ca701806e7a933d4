/*
 * Holds a full per-recipient view of a mailing: identifiers, contact, company and country names,
 * the address, send and delivery statuses and suppression reason. It also stores created, modified
 * and optional sent times in UTC and any exception text. Counts of email opens, link clicks,
 * document opens and button clicks sit next to the last action time and keyword, which stay null
 * until a recorded action sets them.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MailingRecipientInfo
    {
        public Guid MailingId { get; set; }
        public Guid RecipientId { get; set; }

        public Guid ContactId { get; set; }
        public string ContactName { get; set; }
        public Guid CompanyId { get; set; }
        public string CompanyName { get; set; }
        public Guid ContactCountryId { get; set; }
        public string ContactCountryName { get; set; }

        public string EmailAddress { get; set; }

        public MailingSendStatus EmailSendStatus { get; set; }

        public MailingDeliveryStatus EmailDeliveryStatus { get; set; }

        public MailingSuppressionReason SuppressionReason { get; set; }

        public DateTime CreatedDateUtc { get; set; }
        public DateTime ModifiedDateUtc { get; set; }
        /// <summary>
        /// Nullable because a recipient can exist before the email has been sent.
        /// </summary>
        public DateTime? SentDateUtc { get; set; }

        public string Exception { get; set; }

        public int EmailOpenCount { get; set; }
        public int LinkClickCount { get; set; }
        public int DocumentOpenCount { get; set; }
        public int ButtonClickCount { get; set; }
        public DateTime? LastActionDateUtc { get; set; }
        public string LastKeyword { get; set; }
    }
}
