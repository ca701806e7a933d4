/*
 * Describes one navigation entry: display name, type and order, the entity, entity level and
 * entity view it points to, a control name, and an optional report identifier. IsDefault and
 * IncludeInShortcuts are flags stored with the entry.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class NavigationItem
    {
        public Guid Id { get; set; }
        public string DisplayName { get; set; }
        public NavigationItemType Type { get; set; }
        public int Order { get; set; }
        public string EntityName { get; set; }
        public EntityLevel EntityLevel { get; set; }
        public Guid EntityViewId { get; set; }
        public string ControlName { get; set; }
        public Guid? ReportId { get; set; }
        public bool IsDefault { get; set; }
        public bool IncludeInShortcuts { get; set; }
    }
}
