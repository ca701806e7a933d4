/*
 * Describes a country by id, name, ISO code and region, and compares countries by Id only.
 * Equals(object) forwards to the typed Equals, and GetHashCode hashes Id alone so it stays
 * consistent with that. == and != go through EqualityComparer.Default, which handles nulls without
 * calling the operator recursively.
 */
namespace WelnoNex.Blazor.Shared.Types
{
    public class Country : IEquatable<Country>
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string IsoCode { get; set; }
        public string Region { get; set; }

        public override bool Equals(object obj)
        {
            return Equals(obj as Country);
        }

        public bool Equals(Country other)
        {
            return other is not null &&
                   Id.Equals(other.Id);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(Id);
        }

        public static bool operator ==(Country left, Country right)
        {
            return EqualityComparer<Country>.Default.Equals(left, right);
        }

        public static bool operator !=(Country left, Country right)
        {
            return !(left == right);
        }
    }
}
