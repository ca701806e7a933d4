/*
 * Abstract base for every positioned item on a report, carrying its rectangle, an optional
 * visibility rule and two display flags. The attribute list registers each concrete element type
 * with both the XML and data contract serializers, so members typed as ReportBuilderElement can
 * hold any of them. A new element subclass must be added to both lists or it cannot be serialized
 * through the base type.
 */
namespace WelnoNex.Core.Types.Model
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [XmlInclude(typeof(ReportBuilderChartElement))]
	[XmlInclude(typeof(ReportBuilderComboChartElement))]
	[XmlInclude(typeof(ReportBuilderImageElement))]
	[XmlInclude(typeof(ReportBuilderDynamicImageElement))]
	[XmlInclude(typeof(ReportBuilderTableElement))]
	[XmlInclude(typeof(ReportBuilderHorizontalTableElement))]
	[XmlInclude(typeof(ReportBuilderTextboxElement))]
	[XmlInclude(typeof(ReportBuilderPanelElement))]
	[XmlInclude(typeof(ReportBuilderStackPanelElement))]
	[XmlInclude(typeof(ReportBuilderPlaceholderElement))]
	[XmlInclude(typeof(ReportBuilderComponentElement))]
	[XmlInclude(typeof(ReportBuilderHtmlBoxElement))]
	[XmlInclude(typeof(ReportBuilderBlockElement))]
	[XmlInclude(typeof(ReportBuilderGridElement))]
	[XmlInclude(typeof(ReportBuilderTableOfContentsElement))]
	[KnownType(typeof(ReportBuilderChartElement))]
	[KnownType(typeof(ReportBuilderComboChartElement))]
	[KnownType(typeof(ReportBuilderImageElement))]
	[KnownType(typeof(ReportBuilderDynamicImageElement))]
	[KnownType(typeof(ReportBuilderTableElement))]
	[KnownType(typeof(ReportBuilderHorizontalTableElement))]
	[KnownType(typeof(ReportBuilderTextboxElement))]
	[KnownType(typeof(ReportBuilderPanelElement))]
	[KnownType(typeof(ReportBuilderStackPanelElement))]
	[KnownType(typeof(ReportBuilderPlaceholderElement))]
	[KnownType(typeof(ReportBuilderComponentElement))]
	[KnownType(typeof(ReportBuilderHtmlBoxElement))]
	[KnownType(typeof(ReportBuilderBlockElement))]
	[KnownType(typeof(ReportBuilderGridElement))]
	[KnownType(typeof(ReportBuilderTableOfContentsElement))]
	public abstract class ReportBuilderElement
    {
        public double Top { get; set; }

        public double Left { get; set; }

        public double Height { get; set; }

        public double Width { get; set; }

		public ReportBuilderRuleGroup VisibilityRule { get; set; }

		public bool HideInEditor { get; set; }

		public bool RepeatOnOverflowPages { get; set; }

        /// <summary>
        /// The base class offers no helper to copy its own members, so each subclass's Clone must
        /// copy Top, Left, Width, Height, VisibilityRule, HideInEditor and RepeatOnOverflowPages
        /// itself, as ReportBuilderDynamicImageElement does.
        /// </summary>
        public abstract ReportBuilderElement Clone();
    }
}
