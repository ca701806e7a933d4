/*
 * Gives two components the same contact lookup: the list of mail addresses is passed straight to
 * the data service.
 */
using WelnoNex.Office.Outlook.Model;
using WelnoNex.Office.Outlook.Services;

namespace WelnoNex.Office.Outlook.Shared.Controls
{
    public partial class MessageProvider
    {
        private Task<List<Contact>> GetContactsAsync(List<MailAddress> addresses) => DataService.GetContactsAsync(addresses);
    }

    public partial class TestComponent
    {
        /// <summary>
        /// Static, so the service is passed in rather than read from the component.
        /// </summary>
        private static Task<List<Contact>> GetContactsAsync(IDataServiceWrapper service, List<MailAddress> addresses) => service.GetContactsAsync(addresses);
    }
}
