/*
 * Describes one email address of a party and keeps two kinds of sameness. Equals, GetHashCode and
 * the operators match on Id only, while ValuesAreEqual compares the editable fields. Clone gives a
 * copy whose Type is a new PicklistValue, so editing the copy's Type leaves the original alone.
 */
using WelnoNex.Blazor.Shared.Classes;
using WelnoNex.Blazor.Shared.Results;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Blazor.Shared.Types
{
    public class PartyEmailAddress : IEquatable<PartyEmailAddress>
    {
        public Guid Id { get; set; }
        public string Address { get; set; }
        public int Order { get; set; }
        public bool IsPrimary { get; set; }
        public PicklistValue Type { get; set; }
        /// <summary>
        /// Type must be non-null, since its Label, Value and DisplayOrder are read to build the new
        /// PicklistValue.
        /// </summary>
        public PartyEmailAddress Clone()
        {
            return new PartyEmailAddress()
            {
                Id = this.Id,
                Address = this.Address,
                Order = this.Order,
                IsPrimary = this.IsPrimary,
                Type = new PicklistValue(this.Type.Label, this.Type.Value, this.Type.DisplayOrder),
            };
        }

        /// <summary>
        /// Compares IsPrimary, Address, Order and Type, but not Id, and a null argument returns
        /// false. Address is compared ordinally and case-sensitively, so a change of case alone
        /// counts as a difference.
        /// </summary>
        public bool ValuesAreEqual(PartyEmailAddress emailAddress)
        {
            if (emailAddress != null &&
                (emailAddress.IsPrimary.Equals(this.IsPrimary) == true &&
                string.Equals(emailAddress.Address, this.Address) == true &&
                emailAddress.Order.Equals(this.Order) == true &&
                new PicklistValueEqualityComparer().Equals(emailAddress.Type, this.Type) == true))

            {
                return true;
            }

            return false;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PartyEmailAddress);
        }

        public bool Equals(PartyEmailAddress other)
        {
            return other is not null &&
                   Id.Equals(other.Id);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(Id);
        }

        public static bool operator ==(PartyEmailAddress left, PartyEmailAddress right)
        {
            return EqualityComparer<PartyEmailAddress>.Default.Equals(left, right);
        }

        public static bool operator !=(PartyEmailAddress left, PartyEmailAddress right)
        {
            return !(left == right);
        }
    }
}
