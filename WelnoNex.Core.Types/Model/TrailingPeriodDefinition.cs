/*
 * Defines a trailing period by its identifier, inclusive start date, description and whether its
 * standard value is annualised. It renders these fields as a single display string.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class TrailingPeriodDefinition
    {
        public TrailingPeriodId PeriodId { get; set; }
        public DateOnly FromDateInclusive { get; set; }
        public bool IsStandardValueAnnualised { get; set; }
        public string Description { get; set; }

        public TrailingPeriodDefinition() { }

        public TrailingPeriodDefinition(DateOnly fromDateInclusive, TrailingPeriodId periodId,
            string description,
            bool isStandardValueAnnualised = false)
        {
            FromDateInclusive = fromDateInclusive;
            PeriodId = periodId;
            IsStandardValueAnnualised = isStandardValueAnnualised;
            Description = description;
        }

        public override string ToString()
        {
            // When the flag is off, the empty string leaves two spaces between the date and the
            // description, giving "From <date>  <description>".
            return $"From {FromDateInclusive} {(IsStandardValueAnnualised ? "(Annualised)" : string.Empty)} {Description}";
        }

    }//end of class

}//end of namespace
