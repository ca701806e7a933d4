/*
 * Points at one item by entity name and Id, with an optional DisplayName. Equality compares the Id
 * and the entity name ignoring case, and ignores DisplayName.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class ItemReference
    {
        public ItemReference()
        {
        }

        public ItemReference(string entityName, Guid id)
        {
            EntityName = entityName;
            Id = id;
        }

        public ItemReference(string entityName, Guid id, string displayName) : this(entityName, id)
        {
            DisplayName = displayName;
        }

        public string EntityName { get; set; }
        public Guid Id { get; set; }
        public string DisplayName { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as ItemReference;
            return !ReferenceEquals(other, null) && Id == other.Id && string.Equals(EntityName, other.EntityName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Hashing only the Id stays consistent with Equals, since equal references share an Id;
        /// references to different entities with the same Id simply share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public static bool operator ==(ItemReference left, ItemReference right)
        {
            // Two nulls are equal, and null never equals an instance.
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(ItemReference left, ItemReference right)
        {
            return !(left == right);
        }
    }
}
