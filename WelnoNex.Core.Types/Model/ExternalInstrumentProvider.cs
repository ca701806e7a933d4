/*
 * Identifies a provider by a string Id with a display name.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ExternalInstrumentProvider
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
    }
}
