/*
 * Sends email with file attachments; the longer overload also sets the sender and the body format.
 */
namespace WelnoNex.Core.Types.Interfaces
{
    using System.Collections.Generic;
    using WelnoNex.Core.Types.Model;

    public interface IEmailNotificationService
    {
        void SendEmail(string to, string subject, string body, List<FileNameAndBytes> attachments);
        void SendEmail(string to, string subject, string body, List<FileNameAndBytes> attachments, NameAndEmailAddress from, EmailFormat format);
    }
}
