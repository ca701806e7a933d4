/*
 * Reports success and an optional message; the three constructors set nothing, only Success, or
 * both, leaving Message null when it is omitted.
 */
namespace WelnoNex.Core.Types.ServiceResults {
  public class CreateSendGridSubUserResponse {
    public CreateSendGridSubUserResponse() { }
    public CreateSendGridSubUserResponse(bool success) {
      Success = success;
    }
    public CreateSendGridSubUserResponse(bool success, string message) {
      Success = success;
      Message = message;
    }
    public bool Success { get; set; }
    public string Message { get; set; }
  }
}
