/*
 * Holds chart point marker settings whose type and size are nullable; Clone copies both and
 * deep-copies the color when one is set.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderChartMarker
	{
		public ReportBuilderChartMarkerType? Type { get; set; }
		public RgbColor Color { get; set; }
		public int? Size { get; set; }

		public ReportBuilderChartMarker Clone()
		{
			return new ReportBuilderChartMarker()
			{
				Type = this.Type,
				Color = this.Color == null ? null : this.Color.Clone(),
				Size = this.Size
			};
		}
	}
}
