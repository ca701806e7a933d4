/*
 * Reports one trailing period's cumulative, annualised and standard decimal values, alongside its
 * identifier, description and annualisation flag.
 */
namespace WelnoNex.Core.Types.Model
{
    public class TrailingPeriodValue
    {
        public TrailingPeriodId PeriodId { get; set; }

        public bool IsStandardValueAnnualised { get; set; }

        public string PeriodDescription { get; set; }

        public decimal CumulativeValue { get; set; }

        public decimal AnnualisedValue { get; set; }

        public decimal StandardValue { get; set; }
    }
}
