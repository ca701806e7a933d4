/*
 * Holds the host, port, SSL flag and credential choice needed to reach an SMTP server.
 */
namespace WelnoNex.Core.Types.Model
{
    public class SmtpServerSettings
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public bool EnableSsl { get; set; }
        public bool UseDefaultCredentials { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
