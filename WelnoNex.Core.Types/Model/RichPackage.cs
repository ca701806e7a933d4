/*
 * Describes a formatted document as a tree of plain data: a package holds a document and named
 * attachments, a document holds paragraphs, and each paragraph holds a sequence of inlines. An
 * inline is a text run, an image or a table of rows of cells with column widths. No type here
 * creates its lists, so every List property is null until a caller sets it.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class RichPackage
    {
        public RichDocument Document { get; set; }
        public List<RichAttachment> Attachments { get; set; }
    }

    public class RichDocument
    {
        public List<RichParagraph> Paragraphs { get; set; }
    }

    public class RichParagraph
    {
        public string TextAlignment { get; set; }
        public List<RichInline> Inlines { get; set; }
    }

    /// <summary>
    /// Carries no data; the kinds of inline are the subclasses in this file, told apart by their
    /// runtime type.
    /// </summary>
    public abstract class RichInline
    {
    }

    public class RichInlineRun : RichInline
    {
        public string Text { get; set; }
        public RichColor FontColor { get; set; }
        public double FontSize { get; set; }
        public string FontFamily { get; set; }
        public string FontWeight { get; set; }
        public string FontStyle { get; set; }
        public bool Underline { get; set; }
    }

    public class RichInlineImage : RichInline
    {
        public string FileName { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public class RichInlineTable : RichInline
    {
        public RichColor BorderColor { get; set; }
        /// <summary>
        /// Rows and Columns are separate lists; nothing here ties the number of cells in a row to
        /// the number of columns.
        /// </summary>
        public List<RichTableRow> Rows { get; set; }
        public List<RichTableColumn> Columns { get; set; }
    }

    public class RichTableRow
    {
        public List<RichTableCell> Cells { get; set; }
    }

    public class RichTableColumn
    {
        public double Width { get; set; }
    }

    public class RichTableCell
    {
        public RichColor BackgroundColor { get; set; }
        public RichColor ForegroundColor { get; set; }
        public string FontName { get; set; }
        public double FontSize { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// Colour as three 8-bit channels, each 0 to 255, with no alpha.
    /// </summary>
    public class RichColor
    {
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
    }

    public class RichAttachment
    {
        public string Name { get; set; }
        public string Body { get; set; }
    }
}
