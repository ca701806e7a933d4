/*
 * Per-entity effective permissions: one nullable EffectivePermission for each action, from read
 * through change dataset, plus a list of secured fields that starts null.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class EntityEffectivePermissions
    {
        public string EntityName { get; set; }
        public EffectivePermission? Read { get; set; }
        public EffectivePermission? Update { get; set; }
        public EffectivePermission? Create { get; set; }
        public EffectivePermission? Deactivate { get; set; }
        public EffectivePermission? Delete { get; set; }
        public EffectivePermission? ChangeOwner { get; set; }
        public EffectivePermission? ChangeDataset { get; set; }
        public List<SecuredField> SecuredFields { get; set; }
    }
}
