/*
 * An element that places a block, chosen by BlockId, together with the parameter values passed to
 * it.
 */
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderBlockElement : ReportBuilderElement
    {
        public System.Guid BlockId { get; set; }

        public System.Collections.Generic.List<ReportBuilderParameterValue> ParameterValues { get; set; }

        /// <summary>
        /// Copies the base position, size, HideInEditor and RepeatOnOverflowPages settings. The
        /// visibility rule's clone is cast back to ReportBuilderRuleGroup, so the cast throws if
        /// that Clone returns another type; ParameterValues become a new list of cloned values.
        /// </summary>
        public override ReportBuilderElement Clone()
        {
            return new ReportBuilderBlockElement
            {
                Left = Left,
                Top = Top,
                Width = Width,
                Height = Height,
                VisibilityRule = VisibilityRule == null ? null : (ReportBuilderRuleGroup)VisibilityRule.Clone(),
                HideInEditor = HideInEditor,
                BlockId = this.BlockId,
                ParameterValues = this.ParameterValues == null ? null : this.ParameterValues.Select(v => v.Clone()).ToList(),
                RepeatOnOverflowPages = this.RepeatOnOverflowPages
            };
        }
    }
}
