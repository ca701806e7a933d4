/*
 * Pairs a mail address with the contact found for it, if any; IsKnown is true exactly when Detail
 * is set. The implicit conversion lets a MailAddress be used wherever this view model is expected.
 */
namespace WelnoNex.Office.Outlook.Model.ViewModels
{
    public class AddressViewModel
    {
        public AddressViewModel(MailAddress address)
        {
            this.Core = address;
        }

        public AddressViewModel()
        {
        }

        public static implicit operator AddressViewModel(MailAddress address)
        {
            return new AddressViewModel { Core = address };
        }

        public MailAddress Core { get; set; } = new MailAddress();

        public Contact? Detail { get; set; }

        public bool IsKnown => Detail != null;
    }
}
