/*
 * Holds the sender address and display name with a server type, an API key and an SMTP settings
 * object, none of them required here.
 */
namespace WelnoNex.Core.Types.Model
{
    public class EmailNotificationSettings
    {
        public EmailNotificationServerType ServerType { get; set; }
        public string FromAddress { get; set; }
        public string FromDisplayName { get; set; }
        public string SendGridApiKey { get; set; }
        public SmtpServerSettings SmtpServerSettings { get; set; }
    }
}
