/*
 * Pairs an entity name with one PermissionAction; the parameterless form leaves the name null and
 * the action at the enum's zero value.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class EntityPermissionAction
    {
        public EntityPermissionAction(string entityName, PermissionAction action)
        {
            EntityName = entityName;
            Action = action;
        }

        public EntityPermissionAction() { }

        public string EntityName { get; set; }
        public PermissionAction Action { get; set; }
    }
}
