/*
 * Pairs any object with the text to display for it; the single constructor requires both.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ItemAndDisplayName
    {
        public ItemAndDisplayName(object item, string displayName)
        {
            Item = item;
            DisplayName = displayName;
        }

        public object Item { get; set; }
        public string DisplayName { get; set; }
    }
}
