/*
 * Records one bounced email with its recipient and contact identifiers, address and response text.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MailingBounce
    {
        public Guid RecipientId { get; set; }
        public Guid ContactId { get; set; }
        public string EmailAddress { get; set; }

        public string Response { get; set; }
    }
}
