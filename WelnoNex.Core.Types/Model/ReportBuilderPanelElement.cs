/*
 * A panel element holds its own child elements plus area styling: a style Guid, a background color
 * and a border. Clone copies it deeply, and CloneStyle reuses Clone to satisfy the style
 * interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelnoNex.Core.Types.Interfaces;

namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderPanelElement : ReportBuilderElement, IReportBuilderAreaStyle
    {
        public Guid Style { get; set; }
        public List<ReportBuilderElement> Elements { get; set; }

        public RgbColor BackgroundColor { get; set; }

        public ReportBuilderBorder Border { get; set; }

        public override ReportBuilderElement Clone()
        {
            // Reference members are cloned when non-null and stay null otherwise, while Style is a
            // Guid and is copied by value. Child elements are cloned one by one through their own
            // Clone, so nested panels are copied recursively.
            return new ReportBuilderPanelElement
            {
                Left = Left,
                Top = Top,
                Width = Width,
                Height = Height,
                VisibilityRule = VisibilityRule == null ? null : (ReportBuilderRuleGroup)VisibilityRule.Clone(),
                HideInEditor = HideInEditor,
                Style = Style,
                Elements = Elements == null ? null : Elements.Select(e => e.Clone()).ToList(),
                BackgroundColor = BackgroundColor == null ? null : BackgroundColor.Clone(),
                Border = Border == null ? null : Border.Clone(),
                RepeatOnOverflowPages = RepeatOnOverflowPages
            };
        }

        /// <summary>
        /// Returns the same full copy as Clone, cast to the style interface. The result carries
        /// position, visibility and children as well as the style fields.
        /// </summary>
        public IReportBuilderStyle CloneStyle()
        {
            return (IReportBuilderStyle)Clone();
        }
    }
}
