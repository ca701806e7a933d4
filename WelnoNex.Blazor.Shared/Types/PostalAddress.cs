/*
 * Holds one postal address with its geocode, country, territory and order. It supplies an
 * emptiness test, a field-by-field comparison, copy and clone, and a one-line text form. Equals,
 * GetHashCode and the operators go by Id only, while ValuesAreEqual compares content.
 */
using WelnoNex.Blazor.Shared.Classes;
using WelnoNex.Blazor.Shared.Extensions;
using WelnoNex.Blazor.Shared.Results;
using WelnoNex.Core.Types.Model;
using System.Text;

namespace WelnoNex.Blazor.Shared.Types
{

    public class PostalAddress : IEquatable<PostalAddress>
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string StateOrProvince { get; set; }
        public string PostCode { get; set; }
        public Country Country { get; set; }
        public double Lat { get; set; }
        public double Lng { get; set; }
        public bool IsGeocoded { get; set; }
        public bool IsPrimary { get; set; }
        public PicklistValue Territory { get; set; }
        public int Order { get; set; }

        /// <summary>
        /// An address counts as empty when every address line, City, StateOrProvince and PostCode
        /// is null or empty, Territory is null or has Value -1, and Country is null or carries
        /// SharedConstants.EmptyIsoCode. Name, Lat, Lng and the flags are not checked.
        /// </summary>
        public bool IsNullOrEmpty()
        {
            if (string.IsNullOrEmpty(AddressLine1) == true &&
                string.IsNullOrEmpty(AddressLine2) == true &&
                string.IsNullOrEmpty(AddressLine3) == true &&
                string.IsNullOrEmpty(City) == true &&
                string.IsNullOrEmpty(StateOrProvince) == true &&
                string.IsNullOrEmpty(PostCode) == true &&
                (Territory == null || Territory.Value == -1) &&
                (Country == null || Country.IsoCode == SharedConstants.EmptyIsoCode))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Compares content but not Id, Name or IsPrimary. The static object.Equals boxes the bool
        /// and double values, so Lat and Lng must match exactly. For Country it calls
        /// Country.Equals, which matches countries by Id.
        /// </summary>
        public bool ValuesAreEqual(PostalAddress postalAddress)
        {
            return postalAddress != null
                && string.Equals(postalAddress.AddressLine1, AddressLine1)
                && string.Equals(postalAddress.AddressLine2, AddressLine2)
                && string.Equals(postalAddress.AddressLine3, AddressLine3)
                && string.Equals(postalAddress.City, City)
                && string.Equals(postalAddress.StateOrProvince, StateOrProvince)
                && string.Equals(postalAddress.PostCode, PostCode)
                && Equals(postalAddress.IsGeocoded, IsGeocoded)
                && Equals(postalAddress.Lat, Lat)
                && Equals(postalAddress.Lng, Lng)
                && Equals(postalAddress.Country, Country)
                && new PicklistValueEqualityComparer().Equals(postalAddress.Territory, Territory)
                && Equals(postalAddress.Order, Order);
        }

        /// <summary>
        /// Overwrites the target's content fields, after which both objects share the same Country
        /// and Territory instances. The target's Id, Name and Order stay as they were, and a null
        /// target throws.
        /// </summary>
        public void CopyTo(PostalAddress postalAddress)
        {
            postalAddress.AddressLine1 = AddressLine1;
            postalAddress.AddressLine2 = AddressLine2;
            postalAddress.AddressLine3 = AddressLine3;
            postalAddress.City = City;
            postalAddress.StateOrProvince = StateOrProvince;
            postalAddress.PostCode = PostCode;
            postalAddress.IsGeocoded = IsGeocoded;
            postalAddress.Lat = Lat;
            postalAddress.Lng = Lng;
            postalAddress.Country = Country;
            postalAddress.Territory = Territory;
            postalAddress.IsPrimary = IsPrimary;
        }

        /// <summary>
        /// Shallow copy: the clone shares its Country and Territory instances with the original.
        /// </summary>
        public PostalAddress Clone()
        {
            return (PostalAddress)MemberwiseClone();
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PostalAddress);
        }

        public bool Equals(PostalAddress other)
        {
            return other is not null &&
                   Id.Equals(other.Id);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(Id);
        }

        /// <summary>
        /// Joins AddressLine1, City, PostCode and, unless Country is null or has the empty ISO
        /// code, Country.Name, each passed with a ", " separator. AddressLine2, AddressLine3 and
        /// StateOrProvince are left out. If each call appends its part followed by the separator,
        /// City A and PostCode B give "A, B, ", and cutting the last two characters leaves "A, B".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendIfNotNullOrWhitespace(AddressLine1, ", ");
            sb.AppendIfNotNullOrWhitespace(City, ", ");
            sb.AppendIfNotNullOrWhitespace(PostCode, ", ");

            if (Country != null && Country.IsoCode != SharedConstants.EmptyIsoCode)
            {
                sb.AppendIfNotNullOrWhitespace(Country.Name, ", ");
            }

            if(sb.Length >= 2) 
                sb.Remove(sb.Length-2,2);
            return sb.ToString();
        }

        public static bool operator ==(PostalAddress left, PostalAddress right)
        {
            return EqualityComparer<PostalAddress>.Default.Equals(left, right);
        }

        public static bool operator !=(PostalAddress left, PostalAddress right)
        {
            return !(left == right);
        }
    }
}
