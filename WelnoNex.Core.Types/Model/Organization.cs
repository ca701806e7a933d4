/*
 * Identifies an organization by name, display name and organization type.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class Organization
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public OrganizationType Type { get; set; }
    }
}
