/*
 * Describes one phone number of a party, including the entity and field names used by link box
 * entries. Equals, GetHashCode, == and != rest on Id alone, while ValuesAreEqual checks every
 * other field. Clone makes a shallow copy.
 */
using WelnoNex.Blazor.Shared.Classes;
using WelnoNex.Blazor.Shared.Results;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Blazor.Shared.Types
{
    public class PartyPhoneNumber : IEquatable<PartyPhoneNumber>
    {
        public Guid Id { get; set; }
        public string Number { get; set; }
        public string CountryIsoCode { get; set; }
        public PicklistValue NumberType { get; set; }
        public int Order { get; set; }
        public bool IsPrimary { get; set; }
        public string Name { get; set; }
        #region Link Box fields
        public string EntityName { get; set; }
        public string FieldName { get; set; }
        #endregion

        /// <summary>
        /// MemberwiseClone copies each field, so the clone shares the same NumberType instance.
        /// Changing that PicklistValue through either object shows in both, unlike
        /// PartyEmailAddress.Clone.
        /// </summary>
        public PartyPhoneNumber Clone()
        {
            return (PartyPhoneNumber)MemberwiseClone();
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PartyPhoneNumber);
        }

        public bool Equals(PartyPhoneNumber other)
        {
            return other is not null &&
                   Id.Equals(other.Id);
        }

        /// <summary>
        /// Hashes Id only, to stay consistent with Equals. Id must not change while the object sits
        /// in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(Id);
        }

        /// <summary>
        /// Returns false on null, then checks Number and CountryIsoCode, then Order and NumberType,
        /// then IsPrimary, Name, EntityName and FieldName; Id is not compared. Strings compare
        /// ordinally, so numbers differing only in spacing count as different.
        /// </summary>
        public bool ValuesAreEqual(PartyPhoneNumber otherPartyPhoneNumber)
        {
            if (otherPartyPhoneNumber != null &&
                string.Equals(otherPartyPhoneNumber.Number, Number) &&
                string.Equals(otherPartyPhoneNumber.CountryIsoCode, CountryIsoCode))
            {
                if (otherPartyPhoneNumber.Order.Equals(Order) &&
                    new PicklistValueEqualityComparer().Equals(otherPartyPhoneNumber.NumberType, NumberType))
                {
                    if (otherPartyPhoneNumber.IsPrimary.Equals(IsPrimary) &&
                        string.Equals(otherPartyPhoneNumber.Name, Name) &&
                        string.Equals(otherPartyPhoneNumber.EntityName, EntityName) &&
                        string.Equals(otherPartyPhoneNumber.FieldName, FieldName))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public static bool operator ==(PartyPhoneNumber left, PartyPhoneNumber right)
        {
            // EqualityComparer.Default handles null on either side before calling the typed
            // Equals, so this operator never calls itself.
            return EqualityComparer<PartyPhoneNumber>.Default.Equals(left, right);
        }

        public static bool operator !=(PartyPhoneNumber left, PartyPhoneNumber right)
        {
            return !(left == right);
        }
    }
}
