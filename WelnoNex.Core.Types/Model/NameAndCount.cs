/*
 * Pairs a name with a count; the parameterless constructor leaves them null and 0.
 */
namespace WelnoNex.Core.Types.Model
{
    public class NameAndCount
    {
        public NameAndCount()
        { }

        public NameAndCount(string name, int count)
        {
            Name = name;
            Count = count;
        }


        public string Name { get; set; }
        public int Count { get; set; }
    }
}
