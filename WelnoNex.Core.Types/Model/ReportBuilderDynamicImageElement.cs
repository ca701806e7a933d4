/*
 * Places an image on a report whose content comes from an expression rather than fixed data. Clone
 * copies the position, size and flags, and clones the image expression and visibility rule when
 * they are set.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderDynamicImageElement : ReportBuilderElement
    {
        public ReportBuilderExpression Image { get; set; }

        public override ReportBuilderElement Clone()
        {
            ReportBuilderDynamicImageElement clone = new ReportBuilderDynamicImageElement();

            clone.Left = this.Left;
            clone.Top = this.Top;
            clone.Width = this.Width;
            clone.Height = this.Height;
            clone.Image = (this.Image == null) ? null : this.Image.Clone();
            // Clone is cast with as, so if the rule's Clone returned a type other than
            // ReportBuilderRuleGroup the copy would get a null rule.
            clone.VisibilityRule = (this.VisibilityRule == null) ? null : this.VisibilityRule.Clone() as ReportBuilderRuleGroup;
            clone.HideInEditor = this.HideInEditor;
            clone.RepeatOnOverflowPages = this.RepeatOnOverflowPages;

            return clone;
        }
    }
}
