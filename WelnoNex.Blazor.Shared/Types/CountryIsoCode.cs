/*
 * Pairs a country name with its ISO code, both plain settable strings.
 */
namespace WelnoNex.Blazor.Shared.Types
{
    public class CountryIsoCode
    {
        public string CountryName { get; set; }
        public string IsoCode { get; set; }
    }
}
