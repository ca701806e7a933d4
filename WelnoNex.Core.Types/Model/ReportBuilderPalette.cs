/*
 * Holds a named list of colors identified by a Guid, and makes independent copies whose color list
 * is rebuilt from per-color clones. The copy is detached from the source's identity: it gets a
 * fresh Id, a null Name and IsResource set to false.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderPalette
    {
        public ReportBuilderPalette()
        {
            Colors = new List<RgbColor>();
        }

        public Guid Id { get; set; }
        public string Name { get; set; }
        public List<RgbColor> Colors { get; set; }
        public bool IsResource { get; set; }

        public ReportBuilderPalette Clone()
        {
            var palette = new ReportBuilderPalette
            {
                Id = Guid.NewGuid(),
                IsResource = false,
                Name = null,
                Colors = new List<RgbColor>()
            };

            if (Colors != null)
            {
                foreach (var color in Colors)
                {
                    // Null entries are skipped, so a source list of three colors with one null
                    // gives a clone holding two.
                    if (color != null)
                    {
                        palette.Colors.Add(color.Clone());
                    }
                }
            }

            return palette;
        }
    }
}
