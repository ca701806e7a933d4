/*
 * Reports whether SendGrid is configured, with a message; the two-argument constructor sets both,
 * and the parameterless one leaves Configured false.
 */
namespace WelnoNex.Core.Types.ServiceResults {
  public partial class IsSendGridConfiguredResponse {
    public IsSendGridConfiguredResponse() { }
    public IsSendGridConfiguredResponse(bool configured, string message) {
      Configured = configured;
      Message = message;
    }
    public bool Configured { get; set; }
    public string Message { get; set; }
  }
}
