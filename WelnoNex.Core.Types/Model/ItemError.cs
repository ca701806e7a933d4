/*
 * Pairs a reference to an item with an error message about it.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ItemError
    {
        public ItemReference Item { get; set; }
        public string Error { get; set; }
    }
}
