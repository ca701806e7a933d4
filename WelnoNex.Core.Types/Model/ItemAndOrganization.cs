/*
 * Pairs an Item with an Organization; the parameterless constructor leaves both null.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ItemAndOrganization
    {
        public ItemAndOrganization() { }
        public ItemAndOrganization(Item item, Organization organization)
        {
            Item = item;
            Organization = organization;
        }
        public Item Item { get; set; }
        public Organization Organization { get; set; }
    }
}
