/*
 * Pairs a name with its display name; both constructors exist so it can be built empty or filled
 * in one call.
 */
namespace WelnoNex.Core.Types.Model
{
    public class NameAndDisplayName
    {
        public NameAndDisplayName(string name, string displayName)
        {
            this.Name = name;
            DisplayName = displayName;
        }

        public NameAndDisplayName()
        {
        }

        public string Name { get; set; }
        public string DisplayName { get; set; }
    }
}
