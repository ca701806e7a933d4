/*
 * Pairs a person's name with an email address.
 */
namespace WelnoNex.Core.Types.Model
{
    public class NameAndEmailAddress
    {
        public string Name { get; set; }
        public string EmailAddress { get; set; }
    }
}
