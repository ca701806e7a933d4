/*
 * Records one delivery outcome for a mailing and address: status, response text and SmtpId.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MailingDeliveryInfo
    {
        public Guid MailingId { get; set; }

        public string EmailAddress { get; set; }
        public MailingDeliveryStatus Status { get; set; }
        public string Response { get; set; }
        public string SmtpId { get; set; }
    }
}
