/*
 * Holds a new user's login, first and last name, with time zone choices offered as name and
 * display-name pairs.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class NewUserInfo
    {
        public string Login { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public List<NameAndDisplayName> TimeZoneOptions { get; set; }
    }
}
