/*
 * Describes a named navigation set whose groups are held in Detail, with a customization level,
 * web and Outlook visibility flags and a version stamp.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class NavigationSet
    {
        public Guid Id { get; set; }
        public string DisplayName { get; set; }

        public NavigationSetDetail Detail { get; set; }

        public CustomizationLevel CustomizationLevel { get; set; }
        public bool ShowInWeb { get; set; }
        public bool ShowInOutlook { get; set; }

        public Guid VersionStamp { get; set; }
    }
}
