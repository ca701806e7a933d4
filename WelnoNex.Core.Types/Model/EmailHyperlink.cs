/*
 * A URL and its display label; the parameterless constructor leaves both null until they are set.
 */
namespace WelnoNex.Core.Types.Model
{
    public class EmailHyperlink
    {
        public EmailHyperlink(string url, string label)
        {
            Url = url;
            Label = label;
        }

        public EmailHyperlink() { }

        public string Url { get; set; }
        public string Label { get; set; }
    }
}
