/*
 * Wraps an item collection with the organization it belongs to and a flag telling whether more
 * items are available.
 */
namespace WelnoNex.Core.Types.Model
{
    public class OrganizationItemCollection
    {
        /// <summary>
        /// Leaves all three properties at their defaults: null references and MoreAvailable false.
        /// </summary>
        public OrganizationItemCollection()
        {
        }

        /// <summary>
        /// Sets each property straight from its argument, with no checks, so nulls are stored as
        /// given.
        /// </summary>
        public OrganizationItemCollection(Organization organization, ItemCollection itemCollection, bool moreAvailable)
        {
            Organization = organization;
            ItemCollection = itemCollection;
            MoreAvailable = moreAvailable;
        }

        public Organization Organization { get; set; }
        public ItemCollection ItemCollection { get; set; }
        public bool MoreAvailable { get; set; }
    }
}
