/*
 * Pairs a list id with one item id, set through the two-argument constructor or by the property
 * setters.
 */
namespace WelnoNex.Blazor.Shared.Requests
{
    public class AddListMemberRequest
    {
        public Guid ListId { get; set; }
        public Guid ItemId { get; set; }

        public AddListMemberRequest()
        {

        }

        public AddListMemberRequest(Guid listId, Guid itemId)
        {
            ListId = listId;
            ItemId = itemId;
        }
    }
}
