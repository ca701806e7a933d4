/*
 * Links an organization name to its admin user's login and id.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class OrganizationAdminUser
    {
        public string OrganizationName { get; set; }

        public string AdminUserLogin { get; set; }

        public Guid AdminUserId { get; set; }
    }
}
