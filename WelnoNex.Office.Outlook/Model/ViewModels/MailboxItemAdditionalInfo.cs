/*
 * Extra display data for a mailbox item: the sender and the recipient lists as address view
 * models, connections, attachments and a category. The constructor builds them from a MailMessage;
 * Known and Unknown merge the three recipient lists and leave out From.
 */
namespace WelnoNex.Office.Outlook.Model.ViewModels
{
    public class MailboxItemAdditionalInfo
    {
        public int Category { get; set; }

        public AddressViewModel From { get; set; } = new AddressViewModel();

        public AddressListViewModel To { get; set; } = new AddressListViewModel();

        public AddressListViewModel CC { get; set; } = new AddressListViewModel();

        public AddressListViewModel BCC { get; set; } = new AddressListViewModel();

        public List<ConnectionViewModel> Connections { get; set; } = new List<ConnectionViewModel>();

        public IEnumerable<AddressViewModel> Known => To.Known.Concat(CC.Known).Concat(BCC.Known);

        public IEnumerable<AddressViewModel> Unknown => To.Unknown.Concat(CC.Unknown).Concat(BCC.Unknown);

        public IEnumerable<AttachmentViewModel> Attachments { get; set; } = new List<AttachmentViewModel>();

        public MailboxItemAdditionalInfo() { }

        public MailboxItemAdditionalInfo(MailMessage msg)
        {
            From = new AddressViewModel { Core = msg.From };
            To = new AddressListViewModel(msg.To);
            CC = new AddressListViewModel(msg.CC);
            BCC = new AddressListViewModel(msg.BCC);
            // Copies each attachment into a fresh list and takes SizeKB from the message
            // attachment, which the implicit AttachmentViewModel conversion does not carry.
            Attachments = msg.Attachments.Select(a => new AttachmentViewModel
            {
                Id = a.Id,
                FileName = a.FileName,
                SizeKB = a.SizeKB
            }).ToList();
        }

        public bool IsEmpty()
        {
            // Counts as empty only when there is no sender address and no To recipient; CC and BCC
            // are not checked.
            return string.IsNullOrWhiteSpace(this.From?.Core?.Address) && !(this.To?.Any() ?? false);
        }
    }
}
