/*
 * Extends the model DateOnly with an optional format string that ToString uses. One constructor
 * hands a DateTime to the base, and the other copies Year, Month and Day from an existing
 * DateOnly. ToString formats AsDate with FormatString, passing null through when none was given.
 */
using WelnoNex.Core.Types.Model;
using DateOnly = WelnoNex.Core.Types.Model.DateOnly;
using System;


namespace WelnoNex.Blazor.Shared.Types
{
    public class DashboardChartFormattableDateOnly : DateOnly
    {
        public string? FormatString { get;set; }

        public DashboardChartFormattableDateOnly() : base()
        {
                
        }

        public DashboardChartFormattableDateOnly(DateTime dateTime, string? formatString)
            :base(dateTime)
        {
            FormatString = formatString;
        }

        public DashboardChartFormattableDateOnly(DateOnly dateOnly, string? formatString)
            : base(dateOnly.Year, dateOnly.Month, dateOnly.Day)
        {
            FormatString = formatString;
        }

        public override string ToString()
        {
            return AsDate.ToString(FormatString);

        }
    }
}
