/*
 * Holds the settings for one chart axis, with a Clone that copies values directly and copies each
 * nested object through that object's own Clone.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderAxis
    {
        /// <summary>
        /// A new axis starts visible and with auto-fitted labels; the other booleans start false,
        /// Interval and LabelAngle start at zero, and every reference and nullable member starts
        /// null.
        /// </summary>
        public ReportBuilderAxis()
        {
            Visible = true;
            AutoFitLabels = true;
        }

        public bool Visible { get; set; }

        public bool Scalar { get; set; }

        public ReportBuilderIntervalType IntervalType { get; set; }

        public double Interval { get; set; }

        public ReportBuilderExpression Title { get; set; }

        public ReportBuilderFormat Format { get; set; }

        public ReportBuilderGridLine MajorGridLines { get; set; }

        public ReportBuilderGridLine MinorGridLines { get; set; }

        public ReportBuilderTickMark MajorTickMarks { get; set; }

        public ReportBuilderTickMark MinorTickMarks { get; set; }

        /// <summary>
        /// A null Minimum, Maximum or CrossAt means that no value is set; Clone copies the nullable
        /// as it is, so null does not turn into zero.
        /// </summary>
        public double? Minimum { get; set; }

        public double? Maximum { get; set; }

        public double? CrossAt { get; set; }

        public ReportBuilderAxisLabelPosition LabelPosition { get; set; }

        public bool AutoFitLabels { get; set; }

        public int LabelAngle { get; set; }

        public ReportBuilderAxisDesign Design { get; set; }

        /// <summary>
        /// Title, Format, the grid lines, the tick marks and Design are each replaced by the result
        /// of their own Clone rather than shared with this axis; any member that is null stays
        /// null. The enums, numbers and flags are copied by value.
        /// </summary>
        public ReportBuilderAxis Clone()
        {
            return new ReportBuilderAxis
            {
                Visible = this.Visible,
                Scalar = this.Scalar,
                IntervalType = this.IntervalType,
                Interval = this.Interval,
                Format = this.Format == null ? null : this.Format.Clone(),
                Title = this.Title == null ? null : this.Title.Clone(),
                MajorGridLines = this.MajorGridLines == null ? null : this.MajorGridLines.Clone(),
                MinorGridLines = this.MinorGridLines == null ? null : this.MinorGridLines.Clone(),
                MajorTickMarks = this.MajorTickMarks == null ? null : this.MajorTickMarks.Clone(),
                MinorTickMarks = this.MinorTickMarks == null ? null : this.MinorTickMarks.Clone(),
                Minimum = this.Minimum,
                Maximum = this.Maximum,
                CrossAt = this.CrossAt,
                LabelPosition = this.LabelPosition,
                AutoFitLabels = this.AutoFitLabels,
                LabelAngle = this.LabelAngle,
                Design = this.Design == null ? null : this.Design.Clone()
            };
        }
    }
}
