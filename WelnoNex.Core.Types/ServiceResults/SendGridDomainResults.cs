/*
 * Response payloads for SendGrid domain validation and for checking whether SendGrid is
 * configured.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults
{
    public partial class ValidateSendGridDomainResponse
    {
        public SendGridDomainInfo DomainInfo { get; set; }
    }

    public partial class IsSendGridConfiguredResponse
    {
        public bool IsSendGridConfigured { get; set; }
    }
}
