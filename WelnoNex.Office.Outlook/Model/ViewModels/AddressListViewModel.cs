/*
 * A list of address view models that can be built from raw mail addresses, wrapping each one, and
 * split into Known and Unknown by whether a contact detail is attached.
 */
namespace WelnoNex.Office.Outlook.Model.ViewModels
{
    public class AddressListViewModel : List<AddressViewModel>
    {
        public AddressListViewModel()
        {
        }

        public AddressListViewModel(IEnumerable<MailAddress> addresses)
            : this(addresses.Select(x => new AddressViewModel(x)))
        {
        }

        public AddressListViewModel(IEnumerable<AddressViewModel> items)
            : this()
        {
            AddRange(items);
        }

        public IEnumerable<AddressViewModel> Known => this.Where(x => x.IsKnown);

        public IEnumerable<AddressViewModel> Unknown => this.Where(x => !x.IsKnown);
    }
}
