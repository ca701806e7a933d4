/*
 * Defines the report builder's design model: styles, table cell formats, colours, fonts, padding,
 * expressions, rules, report-model field definitions, a parameter lookup and page elements. Most
 * types offer a Clone that builds a fresh object, clones each nested object member and copies
 * value members, with null members staying null. Styles get a new Guid Id on every clone. Elements
 * copy their shared layout members through the CopyElementTo extension, and the stack panel also
 * clones its children recursively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelnoNex.Core.Types.Interfaces;

namespace WelnoNex.Core.Types.Model
{
    public abstract class ReportBuilderStyle : IReportBuilderStyle
    {
        public Guid Id { get; set; }
        public bool IsResource { get; set; }
        public string Name { get; set; }

        public abstract ReportBuilderStyle Clone();

        /// <summary>
        /// Exposes Clone through the style interface, so code holding an IReportBuilderStyle
        /// receives a copy of the concrete subclass.
        /// </summary>
        public IReportBuilderStyle CloneStyle()
        {
            return Clone();
        }
    }

    public class ReportBuilderTableStyle : ReportBuilderStyle, IReportBuilderTableStyle
    {
        public ReportBuilderBorder Border { get; set; }
        public RgbColor BackgroundColor { get; set; }
        public ReportBuilderTableCell HeaderCell { get; set; }
        public ReportBuilderTableCell DataCell { get; set; }
        public ReportBuilderTableCell AlternatingDataCell { get; set; }
        public ReportBuilderTableCell GrandTotalCell { get; set; }

        public override ReportBuilderStyle Clone()
        {
            // A clone always gets a new Id. IsResource and Name are not assigned, so the copy has
            // false and null for them.
            return new ReportBuilderTableStyle
            {
                Id = Guid.NewGuid(),
                Border = Border == null ? null : Border.Clone(),
                BackgroundColor = BackgroundColor == null ? null : BackgroundColor.Clone(),
                HeaderCell = HeaderCell == null ? null : HeaderCell.Clone(),
                DataCell = DataCell == null ? null : DataCell.Clone(),
                AlternatingDataCell = AlternatingDataCell == null ? null : AlternatingDataCell.Clone(),
                GrandTotalCell = GrandTotalCell == null ? null : GrandTotalCell.Clone()
            };
        }
    }

    public class ReportBuilderTextboxStyle : ReportBuilderStyle
    {
        public RgbColor TextColor { get; set; }
        public bool? CanGrow { get; set; }
        public ReportBuilderFont Font { get; set; }
        public ReportBuilderPadding Padding { get; set; }
        public ReportBuilderTextAlignment? TextAlignment { get; set; }
        public ReportBuilderVerticalAlignment? VerticalAlignment { get; set; }

        public override ReportBuilderStyle Clone()
        {
            // As with the table style, the copy gets a new Id and leaves IsResource and Name at
            // false and null. CanGrow and the two alignments are nullable values and are copied
            // directly.
            return new ReportBuilderTextboxStyle
            {
                Id = Guid.NewGuid(),
                TextColor = TextColor == null ? null : TextColor.Clone(),
                CanGrow = CanGrow,
                Font = Font == null ? null : Font.Clone(),
                Padding = Padding == null ? null : Padding.Clone(),
                TextAlignment = TextAlignment,
                VerticalAlignment = VerticalAlignment
            };
        }
    }

    public class ReportBuilderTableCell
    {
        public RgbColor TextColor { get; set; }
        public ReportBuilderFont Font { get; set; }
        public bool? CanGrow { get; set; }
        public ReportBuilderPadding Padding { get; set; }
        public ReportBuilderTextAlignment? TextAlignment { get; set; }
        public ReportBuilderVerticalAlignment? VerticalAlignment { get; set; }

        public ReportBuilderTableCell Clone()
        {
            // Cells carry no Id, so the copy is a plain member-by-member deep copy.
            return new ReportBuilderTableCell
            {
                TextColor = TextColor == null ? null : TextColor.Clone(),
                Font = Font == null ? null : Font.Clone(),
                CanGrow = CanGrow,
                Padding = Padding == null ? null : Padding.Clone(),
                TextAlignment = TextAlignment,
                VerticalAlignment = VerticalAlignment
            };
        }
    }

    /// <summary>
    /// The column, row and group cell sets have no Clone of their own.
    /// </summary>
    public class ReportBuilderTableColumn
    {
        public ReportBuilderTableCell HeaderCell { get; set; }
        public ReportBuilderTableCell DataCell { get; set; }
        public ReportBuilderTableCell AlternatingDataCell { get; set; }
    }

    public class ReportBuilderTableRow
    {
        public ReportBuilderTableCell HeaderCell { get; set; }
        public ReportBuilderTableCell DataCell { get; set; }
        public ReportBuilderTableCell AlternatingDataCell { get; set; }
    }

    public class ReportBuilderTableGroup
    {
        public ReportBuilderTableCell HeaderRowCell { get; set; }
        public ReportBuilderTableCell TotalRowCell { get; set; }
    }

    /// <summary>
    /// The components are plain ints with no range check, so values outside 0 to 255 are kept as
    /// given.
    /// </summary>
    public class RgbColor
    {
        public RgbColor()
        {
        }

        public RgbColor(int r, int g, int b)
        {
            R = r;
            G = g;
            B = b;
        }

        public int R { get; set; }
        public int G { get; set; }
        public int B { get; set; }

        public RgbColor Clone()
        {
            return new RgbColor(R, G, B);
        }
    }

    public class ReportBuilderFont
    {
        public ReportBuilderFont()
        {
        }

        public ReportBuilderFont(string family, int size)
        {
            Family = family;
            Size = size;
        }

        public string Family { get; set; }
        public int Size { get; set; }

        public ReportBuilderFont Clone()
        {
            return new ReportBuilderFont(Family, Size);
        }
    }

    public class ReportBuilderPadding
    {
        public ReportBuilderPadding()
        {
        }

        public ReportBuilderPadding(int all)
        {
            // For example, new ReportBuilderPadding(4) sets all four sides to 4.
            Left = Top = Right = Bottom = all;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public ReportBuilderPadding Clone()
        {
            return new ReportBuilderPadding { Left = Left, Top = Top, Right = Right, Bottom = Bottom };
        }
    }

    /// <summary>
    /// Each expression renders its own expression string and clones itself as its own subclass, so
    /// callers holding the base type keep the concrete kind.
    /// </summary>
    public abstract class ReportBuilderExpression
    {
        public abstract string GetExpressionString();

        public abstract ReportBuilderExpression Clone();
    }

    public class ReportBuilderFieldExpression : ReportBuilderExpression
    {
        public string Field { get; set; }

        public override string GetExpressionString()
        {
            // For example, Field "Amount" gives "Fields!Amount.Value", while a null or empty Field
            // gives null rather than an expression.
            return string.IsNullOrEmpty(Field) ? null : $"Fields!{Field}.Value";
        }

        public override ReportBuilderExpression Clone()
        {
            return new ReportBuilderFieldExpression { Field = Field };
        }
    }

    public class ReportBuilderGlobalExpression : ReportBuilderExpression
    {
        public ReportBuilderGlobalExpressionType Type { get; set; }

        public override string GetExpressionString()
        {
            // The enum value's name is embedded in the string, and a value with no named member
            // prints as its number.
            return $"Globals!{Type}";
        }

        public override ReportBuilderExpression Clone()
        {
            return new ReportBuilderGlobalExpression { Type = Type };
        }
    }

    public class ReportBuilderExpressionPart
    {
        public ReportBuilderExpression Expression { get; set; }
        public ReportBuilderFormat Format { get; set; }

        public ReportBuilderExpressionPart Clone()
        {
            // Expression.Clone dispatches to the subclass, so a field expression stays a field
            // expression in the copy.
            return new ReportBuilderExpressionPart
            {
                Expression = Expression == null ? null : Expression.Clone(),
                Format = Format == null ? null : Format.Clone()
            };
        }
    }

    public class ReportBuilderFormat
    {
        public string FormatString { get; set; }

        public ReportBuilderFormat Clone()
        {
            return new ReportBuilderFormat { FormatString = FormatString };
        }
    }

    public abstract class ReportBuilderRuleItem
    {
        public abstract ReportBuilderRuleItem Clone();
    }

    public class ReportBuilderRuleGroup : ReportBuilderRuleItem
    {
        public override ReportBuilderRuleItem Clone()
        {
            // The group has no members, so its clone is a new empty group.
            return new ReportBuilderRuleGroup();
        }
    }

    public class ReportModelFieldDefinition
    {
        public ReportModelFieldDefinition()
        {
        }

        /// <summary>
        /// This constructor leaves PicklistName and PicklistValues null.
        /// </summary>
        public ReportModelFieldDefinition(string name, string label, FieldType type)
        {
            Name = name;
            Label = label;
            Type = type;
        }

        public string Name { get; set; }
        public string Label { get; set; }
        public FieldType Type { get; set; }
        public string PicklistName { get; set; }
        public List<PicklistValue> PicklistValues { get; set; }
    }

    public class ReportModelEntityDefinition
    {
        public List<ReportModelFieldDefinition> Fields { get; set; }

        public ReportModelFieldDefinition GetFieldDefinition(string fieldName)
        {
            // Matches names ignoring case and returns the first hit, or null when no field
            // matches.
            return Fields.FirstOrDefault(f => string.Equals(f.Name, fieldName, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class ReportParameterDefinitionLibrary
    {
        private readonly Dictionary<string, ReportBuilderParameterDetail> _parameters;

        public ReportParameterDefinitionLibrary(IEnumerable<ReportBuilderParameterDetail> parameters)
        {
            // Keys are names lowered with the current culture, so two parameters whose names
            // differ only in case, such as "Start" and "start", make ToDictionary throw
            // ArgumentException.
            _parameters = parameters.ToDictionary(p => p.Parameter.Name.ToLower());
        }

        public ReportBuilderParameterDetail GetParameter(string parameterName)
        {
            ReportBuilderParameterDetail parameter;
            // The lookup name is lowered the same way, so "START" finds "Start". A miss throws
            // InvalidOperationException naming the parameter.
            if (!_parameters.TryGetValue(parameterName.ToLower(), out parameter))
            {
                throw new InvalidOperationException("Parameter not found: " + parameterName);
            }
            return parameter;
        }
    }

    public class ReportBuilderPage
    {
        public List<ReportBuilderElement> Elements { get; set; }
    }

    public class ReportBuilderSection
    {
        public List<ReportBuilderElement> Elements { get; set; }
    }

    public class ReportBuilderPageProperties
    {
    }

    public class ReportBuilderStackPanelElement : ReportBuilderElement
    {
        public List<ReportBuilderElement> Elements { get; set; }

        /// <summary>
        /// Unlike the elements cloned through CopyElementTo, this also deep-copies the child list.
        /// It calls each child's own Clone, so nested panels are copied recursively.
        /// </summary>
        public override ReportBuilderElement Clone()
        {
            return new ReportBuilderStackPanelElement
            {
                Left = Left,
                Top = Top,
                Width = Width,
                Height = Height,
                VisibilityRule = VisibilityRule == null ? null : (ReportBuilderRuleGroup)VisibilityRule.Clone(),
                HideInEditor = HideInEditor,
                Elements = Elements == null ? null : Elements.Select(e => e.Clone()).ToList(),
                RepeatOnOverflowPages = RepeatOnOverflowPages
            };
        }
    }

    /// <summary>
    /// These small types hold no state, so each Clone just returns a new instance.
    /// </summary>
    public class ReportBuilderGridLine { public ReportBuilderGridLine Clone() { return new ReportBuilderGridLine(); } }
    public class ReportBuilderGridLineDesign { public ReportBuilderGridLineDesign Clone() { return new ReportBuilderGridLineDesign(); } }
    public class ReportBuilderLegend { public ReportBuilderLegend Clone() { return new ReportBuilderLegend(); } }
    public class ReportBuilderTitle { public ReportBuilderTitle Clone() { return new ReportBuilderTitle(); } }
    public class ReportBuilderTickMark { public ReportBuilderTickMark Clone() { return new ReportBuilderTickMark(); } }
    public class ReportBuilderSubComponent { public ReportBuilderSubComponent Clone() { return new ReportBuilderSubComponent(); } }

    /// <summary>
    /// Each element type passes a fresh instance of itself to CopyElementTo, so the copy keeps its
    /// runtime type while one routine copies the base layout members.
    /// </summary>
    public class ReportBuilderGridElement : ReportBuilderElement { public override ReportBuilderElement Clone() { return this.CopyElementTo(new ReportBuilderGridElement()); } }
    public class ReportBuilderHorizontalTableElement : ReportBuilderElement { public override ReportBuilderElement Clone() { return this.CopyElementTo(new ReportBuilderHorizontalTableElement()); } }
    public class ReportBuilderHtmlBoxElement : ReportBuilderElement { public override ReportBuilderElement Clone() { return this.CopyElementTo(new ReportBuilderHtmlBoxElement()); } }
    public class ReportBuilderImageElement : ReportBuilderElement { public override ReportBuilderElement Clone() { return this.CopyElementTo(new ReportBuilderImageElement()); } }
    public class ReportBuilderTableElement : ReportBuilderElement { public override ReportBuilderElement Clone() { return this.CopyElementTo(new ReportBuilderTableElement()); } }
    public class ReportBuilderTableOfContentsElement : ReportBuilderElement { public override ReportBuilderElement Clone() { return this.CopyElementTo(new ReportBuilderTableOfContentsElement()); } }
    public class ReportBuilderTextboxElement : ReportBuilderElement { public override ReportBuilderElement Clone() { return this.CopyElementTo(new ReportBuilderTextboxElement()); } }

    /// <summary>
    /// Copies the base members shared by element clones. It fills the given target and returns it,
    /// so each Clone override can be written as one expression.
    /// </summary>
    internal static class ReportBuilderElementCopier
    {
        public static ReportBuilderElement CopyElementTo(this ReportBuilderElement source, ReportBuilderElement clone)
        {
            clone.Left = source.Left;
            clone.Top = source.Top;
            clone.Width = source.Width;
            clone.Height = source.Height;
            // The rule's Clone is declared to return ReportBuilderRuleItem, so the result is cast
            // back; ReportBuilderRuleGroup.Clone returns a new ReportBuilderRuleGroup, which
            // matches the cast.
            clone.VisibilityRule = source.VisibilityRule == null ? null : (ReportBuilderRuleGroup)source.VisibilityRule.Clone();
            clone.HideInEditor = source.HideInEditor;
            clone.RepeatOnOverflowPages = source.RepeatOnOverflowPages;
            return clone;
        }
    }
}
