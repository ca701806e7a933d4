/*
 * Describes a mobile sub-page: label, type, the child entity and field, and an optional control
 * type.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MobileSubPage
    {
        public string Label { get; set; }
        public MobileSubPageType Type { get; set; }
        public string ChildEntityName { get; set; }
        public string ChildFieldName { get; set; }
        public MobileControlType? ControlType { get; set; }
    }
}
