/*
 * Carries the identity, name, entity, pixel size and customization level of a block, without its
 * version stamp or definition.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderBlockSummary
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string EntityName { get; set; }

        public double WidthPixels { get; set; }

        public double HeightPixels { get; set; }

        public CustomizationLevel CustomizationLevel { get; set; }
    }
}
