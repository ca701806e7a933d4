/*
 * Holds the earliest and latest dates for one instrument. The parameterless constructor leaves
 * InstrumentId as Guid.Empty and both dates as DateTime.MinValue until they are set.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class CoreInstrumentPerformanceDateRange
    {
        #region Public Constructors

        public CoreInstrumentPerformanceDateRange()
        {
        }

        public CoreInstrumentPerformanceDateRange(
            Guid instrumentId, DateTime minDate, DateTime maxDate)
        {
            InstrumentId = instrumentId;
            MinDate = minDate;
            MaxDate = maxDate;
        }

        #endregion

        #region Public Properties

        public Guid InstrumentId { get; set; }

        public DateTime MinDate { get; set; }

        public DateTime MaxDate { get; set; }
        #endregion
    }
}
