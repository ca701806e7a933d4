/*
 * Carries a phone number to format and a default country ISO code.
 */
namespace WelnoNex.Blazor.Shared.Requests;

public class PhoneNumberFormatRequest
{
  public string PhoneNumber { get; set; }
  public string DefaultCountryIsoCode { get; set; }
}
