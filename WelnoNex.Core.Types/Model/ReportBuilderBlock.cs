/*
 * A reusable report block: its name, entity, pixel size, customization level and version stamp,
 * plus a definition that holds the block's content.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderBlock
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string EntityName { get; set; }

        public double WidthPixels { get; set; }

        public double HeightPixels { get; set; }

        public CustomizationLevel CustomizationLevel { get; set; }

        public Guid VersionStamp { get; set; }

        public ReportBuilderBlockDefinition Definition { get; set; }
    }

    /// <summary>
    /// Holds the block's styles, palettes, embedded images, datasets, parameters and elements;
    /// nothing here creates these lists, so each one may be null.
    /// </summary>
    public class ReportBuilderBlockDefinition
    {
        public List<ReportBuilderStyle> Styles { get; set; }

        public List<ReportBuilderPalette> Palettes { get; set; }

        public List<ReportBuilderEmbeddedImage> EmbeddedImages { get; set; }

        public List<ReportBuilderDataset> Datasets { get; set; }

        public List<ReportBuilderParameter> Parameters { get; set; }

        public List<ReportBuilderElement> Elements { get; set; }
    }
}
