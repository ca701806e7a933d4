/*
 * Records one unsubscribe by a recipient, optionally from a specific list, with its UTC time and
 * IP address. The Deactivated flag can be set with who deactivated it and when.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MailingUnsubscribe
    {
        public Guid Id { get; set; }
        public Guid RecipientId { get; set; }
        public Guid? ListId { get; set; }
        public DateTime DateTimeUtc { get; set; }
        public string IpAddress { get; set; }

        public bool Deactivated { get; set; }
        public Guid? DeactivatedBy { get; set; }
        public DateTime? DeactivatedDateUtc { get; set; }

    }
}
