/*
 * Wraps a list of per-entity effective permissions; the list starts null.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class EffectivePermissionsSet
    {
        public List<EntityEffectivePermissions> EntityEffectivePermissionsList { get; set; }
    }


}
