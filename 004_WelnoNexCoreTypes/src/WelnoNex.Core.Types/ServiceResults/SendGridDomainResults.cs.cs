using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults
{
    public class ValidateSendGridDomainResponse
    {
        public SendGridDomainInfo DomainInfo { get; set; }
    }
    public class AddSendGridDomainResponse
    {
        public int DomainId { get; set; }
    }

    public class IsSendGridConfiguredResponse
    {
        public bool IsSendGridConfigured { get; set; }
    }
}
