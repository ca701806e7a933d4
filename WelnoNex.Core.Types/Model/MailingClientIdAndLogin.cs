/*
 * Pairs an integer identifier with a login; the only constructor requires both values.
 */
namespace WelnoNex.Core.Types.Model
{
    public class MailingClientIdAndLogin
    {
        public MailingClientIdAndLogin(int id, string login)
        {
            Id = id;
            Login = login;
        }

        public int Id { get; set; }
        public string Login { get; set; }
    }
}
