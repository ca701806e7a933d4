/*
 * Holds a report's content: page settings, datasets, parameters, styles, palettes, images, pages
 * and an optional header and footer. The constructor creates page properties and every list empty,
 * leaves Header and Footer null, and sets Arial as the default font. GetAllElements flattens
 * header, footer and page elements into one list, opening containers one level deep, and
 * GetAllBlockIds filters that list for block elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderReportDefinition
    {
        public ReportBuilderPageProperties PageProperties { get; set; }
        public List<ReportBuilderDataset> Datasets { get; set; }
        public List<ReportBuilderParameter> Parameters { get; set; }
        public List<ReportBuilderStyle> Styles { get; set; }
        public List<ReportBuilderPalette> Palettes { get; set; }
        public List<ReportBuilderEmbeddedImage> EmbeddedImages { get; set; }
        public List<ReportBuilderPage> Pages { get; set; }
        public ReportBuilderSection Header { get; set; }
        public ReportBuilderSection Footer { get; set; }

        public string DefaultFontFamily { get; set; }

        public ReportBuilderReportDefinition()
        {
            PageProperties = new ReportBuilderPageProperties();
            Datasets = new List<ReportBuilderDataset>();
            Parameters = new List<ReportBuilderParameter>();
            Styles = new List<ReportBuilderStyle>();
            Palettes = new List<ReportBuilderPalette>();
            EmbeddedImages = new List<ReportBuilderEmbeddedImage>();
            Pages = new List<ReportBuilderPage>();
            DefaultFontFamily = "Arial";
        }
        
        /// <summary>
        /// Because this relies on GetAllElements, a block nested two levels down, such as inside a
        /// panel within a panel, is not included. Distinct drops repeats, so a block id placed on
        /// three pages appears once.
        /// </summary>
        public List<Guid> GetAllBlockIds()
        {
            return GetAllElements().OfType<ReportBuilderBlockElement>()
                .Select(b => b.BlockId)
                .Distinct()
                .ToList();
        }
        
        /// <summary>
        /// Results come in this order: header elements, footer elements, then each page's elements
        /// in page order. Header and footer elements are added as they are, without opening
        /// containers. On pages, a panel or stack panel is added first and then its direct
        /// children, so a page with a panel holding two text elements yields three entries, panel
        /// first.
        /// </summary>
        public List<ReportBuilderElement> GetAllElements()
        {
            List<ReportBuilderElement> elements = new List<ReportBuilderElement>();
            if (Header != null && Header.Elements != null)
            {
                elements.AddRange(Header.Elements);
            }
            if (Footer != null && Footer.Elements != null)
            {
                elements.AddRange(Footer.Elements);
            }
            // Pages and each page's Elements are used without null checks, unlike Header and
            // Footer, so they must be non-null here.
            foreach (var page in Pages)
            {
                foreach (var element in page.Elements)
                {
                    // Panels are tested first, then stack panels. Any other element, including
                    // other container types, is added on its own.
                    var panel = element as ReportBuilderPanelElement;
                    if (panel != null)
                    {
                        elements.Add(panel);
                        if (panel.Elements != null)
                        {
                            elements.AddRange(panel.Elements);
                        }
                    }
                    else
                    {
                        var stack = element as ReportBuilderStackPanelElement;
                        if (stack != null)
                        {
                            elements.Add(stack);
                            if (stack.Elements != null)
                            {
                                elements.AddRange(stack.Elements);
                            }
                        }
                        else
                        {
                            elements.Add(element);
                        }

                    }

                }
            }

            return elements;
        }
    }
}
