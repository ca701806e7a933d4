/*
 * Pairs an item reference with an Organization. The parameterless constructor leaves both null,
 * while the other constructor sets both from its arguments as given.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ItemReferenceAndOrganization
    {
        public ItemReferenceAndOrganization() { }
        public ItemReferenceAndOrganization(ItemReference itemReference, Organization organization)
        {
            ItemReference = itemReference;
            Organization = organization;
        }
        public ItemReference ItemReference { get; set; }
        public Organization Organization { get; set; }
    }
}
