/*
 * Virtual entity view item kinds numbered 1 to 17 without gaps, covering activity, appointment,
 * email, note, phone call, task, document, relationship, investor summary, timeline and mailing
 * items; 0 matches none of them.
 */
namespace WelnoNex.Core.Types
{
    public enum VirtualEntityType
    {
        ActivityViewItem = 1,
        AppointmentViewItem = 2,
        EmailViewItem = 3,
        NoteViewItem = 4,
        PhoneCallViewItem = 5,
        TaskViewItem = 6,
        DocumentViewItem = 7,
        DocumentPackageContentViewItem = 8,
        RelationshipViewItem = 9,
        InvestorSummaryHoldingViewItem = 10,
        InvestorSummaryCashFlowViewItem = 11,
        TimelineViewItem = 12,
        MailingRecipientViewItem = 13,
        MailingBouncesViewItem = 14,
        MailingActivityViewItem = 15,
        MailingUnsubscribesViewItem = 16,
        MailingResponsesViewItem = 17
    }
}
