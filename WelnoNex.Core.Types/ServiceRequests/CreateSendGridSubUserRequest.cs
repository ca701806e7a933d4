/*
 * Carries the subuser name, email address, password and organization for a new SendGrid subuser.
 */
namespace WelnoNex.Core.Types.ServiceRequests {
  public class CreateSendGridSubUserRequest {
    public string SubUserName { get; set; }
    public string EmailAddress { get; set; }
    public string Password { get; set; }
    public string Organization { get; set; }
  }
}
