/*
 * Carries an email as received: the subject, each address header as a single string, the body, its
 * date, message id, submitter, owning id and attachments.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class RawEmail
    {
        public Guid Id { get; set; }

        public string Subject { get; set; }

        public string To { get; set; }

        public string Cc { get; set; }

        public string Bcc { get; set; }

        public string From { get; set; }

        public string Body { get; set; }

        /// <summary>
        /// Nothing here converts this value or checks its DateTimeKind.
        /// </summary>
        public DateTime DateUtc { get; set; }

        public string MessageId { get; set; }

        public string SubmittedBy { get; set; }

        public Guid OwnerId { get; set; }

        public List<EmailAttachment> Attachments { get; set; }
    }
}
