/*
 * An area style that adds a background colour and a border to the base style.
 */
using System;
using WelnoNex.Core.Types.Interfaces;

namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderAreaStyle : ReportBuilderStyle, IReportBuilderAreaStyle
    {
        public RgbColor BackgroundColor { get; set; }

        public ReportBuilderBorder Border { get; set; }

        /// <summary>
        /// Produces a new, unnamed, non-resource style with a fresh Id; the colour and border are
        /// each copied through their own Clone, and a null stays null.
        /// </summary>
        public override ReportBuilderStyle Clone()
        {
            return new ReportBuilderAreaStyle
            {
                Id = Guid.NewGuid(),
                IsResource = false,
                Name = null,
                BackgroundColor = this.BackgroundColor == null ? null : this.BackgroundColor.Clone(),
                Border = this.Border == null ? null : this.Border.Clone(),
            };
        }

        /// <summary>
        /// Exposes Clone as IReportBuilderStyle, so callers of the interface also get a copy with a
        /// new Id.
        /// </summary>
        public IReportBuilderStyle CloneStyle()
        {
            return Clone();
        }
    }
}
