/*
 * Reports a geocoding result through init-only properties. The one-argument constructor leaves Lat
 * and Lng at 0, and ErrorMessage can only be set in an object initializer.
 */
namespace WelnoNex.Blazor.Shared.Responses
{
    public class GeocodeAddressResponse
    {
        public double Lat { get;init; }

        public double Lng { get; init; }

        public bool Success { get; init; }

        public string ErrorMessage { get; init; }

        public GeocodeAddressResponse()
        {

        }

        public GeocodeAddressResponse(bool success)
        {
            Success = success;
        }

        public GeocodeAddressResponse(bool success, double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
            Success = success;
        }
    }
}
