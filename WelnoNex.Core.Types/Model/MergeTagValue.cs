/*
 * Pairs a name with a string value.
 */
namespace WelnoNex.Core.Types.Model
{
    public class MergeTagValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
