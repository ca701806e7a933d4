/*
 * An instrument identified by a string Id rather than a Guid, with a name.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ExternalInstrument
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
