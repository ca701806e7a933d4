/*
 * Holds a navigation group with a display name, its order among groups, and its list of items.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class NavigationGroup
    {
        public Guid Id { get; set; }
        public string DisplayName { get; set; }
        public int Order { get; set; }
        public List<NavigationItem> NavigationItems { get; set; }
    }
}
