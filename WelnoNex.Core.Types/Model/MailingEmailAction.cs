/*
 * Records one recipient action in a mailing, with its UTC time, type, IP address and browser. The
 * remaining fields are optional details: a document identifier and name, a link URL and a keyword,
 * which may be null when the action does not involve them.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MailingEmailAction
    {
        public Guid Id { get; set; }
        public Guid RecipientId { get; set; }
        public DateTime DateTimeUtc { get; set; }

        public MailingActionType ActionType { get; set; }
        public string IpAddress { get; set; }
        public string Browser { get; set; }
        public Guid? DocumentId { get; set; }
        public string LinkUrl { get; set; }
        public string Keyword { get; set; }
        public string DocumentName { get; set; }
    }
}
