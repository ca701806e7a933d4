/*
 * Holds one Permission per action for an entity, from read through change dataset, plus a default
 * dataset Guid. Unlike the effective-permissions type these members are not nullable-annotated,
 * and DefaultDatasetId is Guid.Empty until set.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class EntityPermissionSet
    {
        public string EntityName { get; set; }
        public Permission ReadPermission { get; set; }
        public Permission UpdatePermission { get; set; }
        public Permission CreatePermission { get; set; }
        public Permission DeactivatePermission { get; set; }
        public Permission DeletePermission { get; set; }
        public Permission ChangeOwnerPermission { get; set; }
        public Permission ChangeDatasetPermission { get; set; }
        public Guid DefaultDatasetId { get; set; }
    }
}
