/*
 * Holds pie chart label line sizes, label type, doughnut radius and collected-slice options. Clone
 * copies the numeric, flag and enum fields directly and gives the copy its own CollectedSliceColor
 * instance.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderPieSettings
    {
        public ReportBuilderPieLabelType LabelType { get; set; }
        public double LabelHorizontalLineSize { get; set; }
        public double LabelRadialLineSize { get; set; }
        public int DoughnutRadius { get; set; }
        public bool EnableCollectedSlice { get; set; }
        public int CollectedThresholdPercent { get; set; }
        public RgbColor CollectedSliceColor { get; set; }

        public ReportBuilderPieSettings Clone()
        {
            // CollectedSliceColor is the only reference member, so it alone is cloned. A null
            // color stays null, and changing the copy's color leaves the source untouched.
            return new ReportBuilderPieSettings
            {
                LabelType = LabelType,
                LabelHorizontalLineSize = LabelHorizontalLineSize,
                LabelRadialLineSize = LabelRadialLineSize,
                DoughnutRadius = DoughnutRadius,
                EnableCollectedSlice = EnableCollectedSlice,
                CollectedThresholdPercent = CollectedThresholdPercent,
                CollectedSliceColor = CollectedSliceColor == null ? null : CollectedSliceColor.Clone()
            };
        }
    }
}
