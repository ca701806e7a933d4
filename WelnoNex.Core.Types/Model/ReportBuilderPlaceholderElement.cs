/*
 * An element with no content beyond the base layout fields. Clone copies position, size, flags and
 * a cloned visibility rule.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderPlaceholderElement : ReportBuilderElement
    {
        public override ReportBuilderElement Clone()
        {
            // VisibilityRule is cloned and cast back to a rule group so that the copy's rule can
            // be edited without touching the source.
            return new ReportBuilderPlaceholderElement
            {
                Left = Left,
                Top = Top,
                Width = Width,
                Height = Height,
                VisibilityRule = VisibilityRule == null ? null : (ReportBuilderRuleGroup)VisibilityRule.Clone(),
                HideInEditor = HideInEditor,
                RepeatOnOverflowPages = RepeatOnOverflowPages
            };
        }
    }
}
