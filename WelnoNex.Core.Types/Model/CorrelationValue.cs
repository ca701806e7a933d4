/*
 * One correlation coefficient for an ordered pair of instrument ids.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class CorrelationValue
    {
        #region Public Properties

        public Guid InstrumentId1 { get; set; }

        public Guid InstrumentId2 { get; set; }

        public decimal Value { get; set; }

        #endregion
    }
}
