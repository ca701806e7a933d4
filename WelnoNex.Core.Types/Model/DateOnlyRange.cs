/*
 * Holds a pair of DateOnly bounds; neither constructor checks that FromDate falls on or before
 * ToDate.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class DateOnlyRange
    {
        public DateOnly FromDate { get; set; }
        public DateOnly ToDate { get; set; }
        public DateOnlyRange() { }
        public DateOnlyRange(DateOnly fromDate, DateOnly toDate)
        {
            FromDate = fromDate;
            ToDate = toDate;
        }
    }
}
