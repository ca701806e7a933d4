/*
 * Returns a SendGrid domain's numeric id, its name and whether it is valid.
 */
namespace WelnoNex.Core.Types.ServiceResults {
  public class AddSendGridDomainResponse {
    public int DomainId { get; set; }
    public string DomainName { get; set; }
    public bool Valid { get; set; }
  }
}
