/*
 * Plain pair of an email address and its display name, both defaulting to empty strings.
 */
namespace WelnoNex.Office.Outlook.Model
{
    public class MailAddress
    {
        public string Address { get; set; } = "";

        public string Name { get; set; } = "";
    }
}
