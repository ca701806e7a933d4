/*
 * Describes a mobile menu entry by label, type and entity name.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MobileMenuItem
    {
        public string Label { get; set; }
        public MobileMenuItemType Type { get; set; }
        public string EntityName { get; set; }

    }
}
