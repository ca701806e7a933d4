/*
 * Reports whether the SendGrid domain with this numeric id is valid, along with detailed
 * validation results.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public partial class ValidateSendGridDomainResponse {
    public int DomainId { get; set; }
    public bool Valid { get; set; }
    public SendGridDomainValidationResults ValidationResults { get; set; }
  }
}
