/*
 * Bundles what a form needs to show one item: the item, its entity and form definitions,
 * permission summaries, global permissions, settings and the owning organization. CacheId and
 * UserId are stored beside these as plain identifiers.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class ItemFormData
    {
        public Guid CacheId { get; set; }
        public Guid UserId { get; set; }
        public Item Item { get; set; }
        public EntityDefinition EntityDefinition { get; set; }
        public FormDefinition FormDefinition { get; set; }
        public List<PermissionSummary> Permissions { get; set; }

        public List<GlobalPermission> GlobalPermissions { get; set; }
        public List<Setting> Settings { get; set; }
        public NameAndDisplayName Organization { get; set; }
    }
}
