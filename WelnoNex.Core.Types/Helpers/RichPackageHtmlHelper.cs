/*
 * Renders a rich-text package of paragraphs (text runs, images and tables) plus file attachments
 * as HTML. GetDocumentHTML wraps each paragraph in an aligned div and sends every inline by type
 * to ProcessRun, ProcessInlineImage or ProcessInlineTable, appending their markup in order. Runs
 * become styled spans with HTML-encoded text and repeated spaces kept as non-breaking spaces.
 * Images are either embedded as base64 data from the attachments or linked under a path, and
 * tables become bordered HTML tables. contentOnly omits the html and body wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using WelnoNex.Core.Types.Model;
using System.IO;

namespace WelnoNex.Core.Types.Helpers
{
    public static class RichPackageHtmlHelper
    {
        public static string GetDocumentHTML(RichPackage package, RichPackageHtmlImageMode imageMode, string imagePath = "", bool contentOnly = false)
        {
            // Link mode is validated before the null checks, so a missing path throws even for an
            // empty package.
            if (imageMode == RichPackageHtmlImageMode.Link && string.IsNullOrEmpty(imagePath))
            { throw new InvalidOperationException("A path must be provided for link image mode"); }

            // A null package, document or paragraph list gives an empty string without the html
            // wrapper.
            if (package == null || package.Document == null || package.Document.Paragraphs == null)
            { return string.Empty; }

            // Attachments are keyed by lowercased name for case-insensitive image lookup;
            // ToDictionary throws if two names differ only in case.
            var attachments = package.Attachments.ToDictionary(a => a.Name.ToLower());
            var htmlSB = new StringBuilder();

            if (!contentOnly)
            { htmlSB.AppendLine("<html><head></head><body>"); }

            foreach (var paragraph in package.Document.Paragraphs)
            {
                // If the paragraph is empty, output a line-break and skip it.
                if (IsParagraphEmpty(paragraph)) { htmlSB.AppendLine("<br/>"); continue; }

                // The alignment value is written into both the CSS text-align property and the
                // align attribute.
                var paragraphStart = string.Format("<div style='text-align: {0};' align='{0}'>", paragraph.TextAlignment);
                htmlSB.AppendLine(paragraphStart);

                // Inlines of any other type produce no output.
                foreach (var inline in paragraph.Inlines)
                {
                    if (inline is RichInlineRun)
                    {
                        string text = ProcessRun((RichInlineRun) inline);
                        htmlSB.Append(text);
                    }
                    else if (inline is RichInlineImage)
                    {
                        string image = ProcessInlineImage((RichInlineImage)inline, imageMode, attachments, imagePath);
                        htmlSB.AppendLine(image); //append a new line for clarity
                    }
                    else if (inline is RichInlineTable)
                    {
                        string tableHTML = ProcessInlineTable((RichInlineTable) inline);
                        htmlSB.AppendLine(tableHTML);
                    }
                }
                htmlSB.AppendLine("</div>");
            }

            if (!contentOnly)
            { htmlSB.AppendLine("</body></html>"); }

            return htmlSB.ToString();
		}

        /// <summary>
        /// A paragraph counts as empty when it has no inlines, or a single run whose text is null
        /// or empty; a lone image or table counts as content.
        /// </summary>
        private static bool IsParagraphEmpty(RichParagraph paragraph)
        {
            if (paragraph.Inlines.Count == 0) { return true; }
            if (paragraph.Inlines.Count == 1 && 
                (paragraph.Inlines[0] is RichInlineRun && 
                string.IsNullOrEmpty(((RichInlineRun)paragraph.Inlines[0]).Text))) 
                { return true; }
            return false;
        }

        private static string ProcessRun(RichInlineRun run)
        {
            // Get the RGB color from the run font color:
            RichColor runFontColor = run.FontColor;
            // Each channel becomes two uppercase hex digits, so R=255, G=128, B=0 gives FF8000.
            string color = runFontColor.R.ToString("X2") + runFontColor.G.ToString("X2") + runFontColor.B.ToString("X2");

            // Take the run font size (type: double, DPI) and then convert it to points
            double runFontSizeInPoints = run.FontSize * 72 / 96;

            string spanStart = "<span style='font-family: " + HttpUtility.HtmlAttributeEncode(run.FontFamily) + "; font-size: " + runFontSizeInPoints + "pt; color: #" + color + ";'>";

            // Handle Bold, italics and underlines
            string stylesStart = "";
            string stylesEnd = "";

            // Set bold
            if (run.FontWeight == "Bold")
            {
                stylesStart += "<b>";
                stylesEnd += "</b>";
            }

            // Set italics
            if (run.FontStyle == "Italic")
            {
                // Opening tags are prepended and closing tags appended, so with all three styles
                // the markup nests as <u><i><b>text</b></i></u>.
                stylesStart = "<i>" + stylesStart;
                stylesEnd += "</i>";
            }

            // Set underline
            if (run.Underline == true)
            {
                stylesStart = "<u>" + stylesStart;
                stylesEnd += "</u>";
            }

            // Encoding comes first, so every < in the text is escaped. The literal sequence <br/>
            // in run text therefore becomes &lt;br/&gt;, which the replace below turns back into a
            // real line break.
            string runText = HttpUtility.HtmlEncode(run.Text);

            // Add handling for whitespaces here
            runText = HandleWhiteSpaces(runText);
            // Add a <br/> for carriage returns
            runText = runText.Replace("&lt;br/&gt;", "<br/>");

            // Add the html to the string builder
            return spanStart + stylesStart + runText + stylesEnd + "</span>";
        }

        /// <summary>
        /// Returns an img tag sized from the inline image, and throws for any mode other than
        /// Base64 or Link.
        /// </summary>
        private static string ProcessInlineImage(RichInlineImage inlineImage, RichPackageHtmlImageMode imageMode, Dictionary<string, RichAttachment> attachments, string imagePath )
        {
            string filename = inlineImage.FileName;

            if (imageMode == RichPackageHtmlImageMode.Base64)
            {
                // An image with no attachment of the same name (ignoring case) is dropped as an
                // empty string.
                if (!attachments.ContainsKey(inlineImage.FileName.ToLower()))
                {
                    return string.Empty;
                }
                // The extension without its dot becomes the image subtype, so photo.png gives
                // data:image/png, and the attachment body is placed in the data URI as the base64
                // payload.
                var extension = Path.GetExtension(inlineImage.FileName).Replace(".", "");
                var imageData = attachments[inlineImage.FileName.ToLower()].Body;

                return $"<img src='data:image/{HttpUtility.HtmlAttributeEncode(extension)};base64,{HttpUtility.HtmlAttributeEncode(imageData)}' width='{inlineImage.Width}' height='{inlineImage.Height}'/>";
            }
            else if (imageMode == RichPackageHtmlImageMode.Link)
            {
                // The path is joined to the file name by plain concatenation, so it needs its own
                // trailing separator; images/ plus a.png gives images/a.png.
                return $"<img src='{HttpUtility.HtmlAttributeEncode(imagePath + filename)}' width='{inlineImage.Width}' height='{inlineImage.Height}'/>";
            }
            else
            {
                throw new InvalidOperationException("Unexpected Image Mode");
            }
        }

        private static string ProcessInlineTable(RichInlineTable inlineTable)
        {
            var tableBuilder = new StringBuilder();

            // Cell padding is fixed at 4 and cell spacing at 0, and collapsed borders let adjacent
            // cells share one border line.
            string tableStart = string.Format("<table style='border-collapse: collapse; display: inline;' cellpadding='{0}' cellspacing='0'>", 4);
            tableBuilder.AppendLine(tableStart);

            RichColor bcolor = inlineTable.BorderColor;
            string border = string.Format("#{0:X2}{1:X2}{2:X2}", bcolor.R, bcolor.G, bcolor.B);

            foreach (RichTableRow row in inlineTable.Rows)
            {
                tableBuilder.AppendLine("<tr>");

                int curColumnIndex = 0;
                foreach (RichTableColumn column in inlineTable.Columns)
                {
                    // Cells are read by column position, so each row needs at least as many cells
                    // as the table has columns; extra cells are ignored.
                    RichTableCell cell = row.Cells[curColumnIndex];

                    RichColor bgcolor = cell.BackgroundColor;
                    string cellBackgroundColor = string.Format("#{0:X2}{1:X2}{2:X2}", bgcolor.R, bgcolor.G, bgcolor.B);

                    RichColor foreground = cell.ForegroundColor;
                    string cellForegroundColor = string.Format("#{0:X2}{1:X2}{2:X2}", foreground.R, foreground.G, foreground.B);

                    // Subtracting 8 matches the 4 cell padding on each side, so a column 100 wide
                    // gets width='92'.
                    double cellWidth = column.Width - 8;

                    // Font size is written in px and the row height is fixed at 20.
                    string tableCellStart = string.Format("<td style='font-family:{0}; font-size:{1}px; color: {2}; background-color: {3}; border: 1px solid {4};' width='{5}' height='{6}'>", HttpUtility.HtmlAttributeEncode(cell.FontName), cell.FontSize, cellForegroundColor, cellBackgroundColor, border, cellWidth, 20);
                    tableBuilder.Append(tableCellStart);

                    // Add the cell text and closing tags
                    tableBuilder.Append(HttpUtility.HtmlEncode(cell.Text));

                    tableBuilder.AppendLine("</td>");
                    curColumnIndex++;
                }

                tableBuilder.AppendLine("</tr>");
            }

            tableBuilder.AppendLine("</table>");

            return tableBuilder.ToString();
        }

        /// <summary>
        /// Leaves single spaces as they are and turns every run of two or more spaces into the same
        /// number of &amp;nbsp; entities, so the browser keeps them. charCount holds the index in
        /// formatedText of the next character of text, advancing by however much each edit grows
        /// the string.
        /// </summary>
        private static string HandleWhiteSpaces(string text)
        {
            //Handle white spaces
            int whiteSpaceCount = 0;
            string formatedText = text;
            int charCount = 0;
            foreach (var c in text)
            {
                if (c == ' ')
                {
                    whiteSpaceCount++;
                    if (whiteSpaceCount <= 1)
                    {
                        charCount++;
                    }
                    else if (whiteSpaceCount == 2)
                    {
                        // On the second space of a run, both spaces are removed and two entities
                        // are inserted. For "a  b", charCount is 2, the spaces at indexes 1 and 2
                        // go, and "&nbsp;&nbsp;" fills indexes 1 to 12, so charCount becomes 2 +
                        // 11 = 13, the index of b.
                        formatedText = formatedText.Remove(charCount - 1, 1);// remove the previous space;
                        formatedText = formatedText.Remove(charCount - 1, 1);

                        formatedText = formatedText.Insert(charCount - 1, "&nbsp;&nbsp;");

                        charCount = charCount + 11;
                    }
                    else
                    {
                        // For each further space, an entity is inserted just after the space and
                        // the space is then removed. That leaves the entity at charCount, so
                        // charCount advances by its 6 characters to the next character.
                        formatedText = formatedText.Insert(charCount + 1, "&nbsp;"); // ====> will be 6 characters
                        formatedText = formatedText.Remove(charCount, 1);

                        charCount = charCount + 6;
                    }

                }
                else
                {
                    // Any other character ends the run, so a later single space is kept as a plain
                    // space.
                    whiteSpaceCount = 0;
                    charCount++;
                }
            }

            return formatedText;
        }


    }
}
