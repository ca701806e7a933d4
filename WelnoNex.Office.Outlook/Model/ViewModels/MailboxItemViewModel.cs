/*
 * Bundles a mail message with its additional info and two optional ids, FMItemId and EwsChangeKey,
 * each null when unset.
 */
namespace WelnoNex.Office.Outlook.Model.ViewModels
{
    public class MailboxItemViewModel
    {
        public MailMessage? MailboxItem { get; set; }
        public MailboxItemAdditionalInfo? AdditionalInfo { get; set; }

        public Guid? FMItemId { get; set; }
        public string? EwsChangeKey { get; set; }
    }
}
