/*
 * Pairs a User with a list of role IDs, holding no behaviour.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class UserAndRoles
    {
        public User User { get; set; }

        public List<Guid> RoleIds { get; set; }
    }
}
