/*
 * Six values describing one drawdown: the valley return and date, the peak date, and three period
 * counts. Nothing is computed or checked here.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class DrawdownSummary
    {
        public decimal ValleyReturn { get; set; }
        public DateOnly ValleyDate { get; set; }
        public DateOnly PeakDate { get; set; }
        public int DrawdownLength { get; set; }
        public int RecoveryPeriods { get; set; }
        public int TotalPeriods { get; set; }

        public DrawdownSummary() { }

        /// <summary>
        /// Copies its arguments in order, so swapping any of the three int arguments still compiles
        /// and silently stores the wrong counts.
        /// </summary>
        public DrawdownSummary(decimal valleyReturn, DateOnly valleyDate, DateOnly peakDate, int drawdownLength, int recoveryPeriods, int totalPeriods)
        {
            ValleyReturn = valleyReturn;
            ValleyDate = valleyDate;
            PeakDate = peakDate;
            DrawdownLength = drawdownLength;
            RecoveryPeriods = recoveryPeriods;
            TotalPeriods = totalPeriods;
        }
    }
}
