/*
 * Summarises a mailing: its send status, a count of emails for each processing or delivery state,
 * and counts of unique opens and clicks. TotalEmails is a stored value and is not computed from
 * the state counts. ScheduledSendTime stays null when no send time is set.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MailingSummary
    {
        public MailingSendStatus SendStatus { get; set; }
        public int EmailsPending { get; set; }
        public int EmailsSent { get; set; }
        public int EmailsProcessing { get; set; }
        public int EmailsDeferred { get; set; }
        public int EmailsSuppressed { get; set; }
        public int EmailsDropped { get; set; }
        public int EmailsBounced { get; set; }
        public int EmailsDelivered { get; set; }
        public int EmailsFaulted { get; set; }

        public int UniqueEmailOpens { get; set; }
        public int UniqueLinkClicks { get; set; }
        public int UniqueDocumentOpens { get; set; }

        public int TotalEmails { get; set; }
        public DateTime? ScheduledSendTime { get; set; }

    }
}
