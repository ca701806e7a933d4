/*
 * Carries a picklist name and a label, both set only through the property setters.
 */
namespace WelnoNex.Blazor.Shared.Requests
{
    public class CreatePicklistValueRequest
    {
        public string PicklistName { get; set; }
        public string Label { get; set; }

        public CreatePicklistValueRequest()
        {
        }
    }
}
