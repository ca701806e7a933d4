/*
 * Holds the navigation groups that make up a navigation set.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class NavigationSetDetail
    {
        public List<NavigationGroup> NavigationGroups { get; set; }
    }
}
