/*
 * Holds the outcome of formatting a phone number. The one-argument constructor sets only Success
 * and leaves both strings null. The three-argument constructor chains to it through this(success)
 * and then fills in the formatted number and the ISO code.
 */
namespace WelnoNex.Blazor.Shared.Responses
{
    public class GetFormattedPhoneNumberAndIsoCodeResult
    {
        public bool Success { get; set; }
        public string FormattedPhoneNumber { get; set; }
        public string CountryIsoCode { get; set; }

        public GetFormattedPhoneNumberAndIsoCodeResult()
        {

        }

        public GetFormattedPhoneNumberAndIsoCodeResult(bool success)
        {
            Success = success;
        }

        public GetFormattedPhoneNumberAndIsoCodeResult(bool success, string formattedPhoneNumber, string countryIsoCode)
            : this(success)
        {
            FormattedPhoneNumber = formattedPhoneNumber;
            CountryIsoCode = countryIsoCode;
        }
    }
}
