namespace WelnoNex.Core.Types.BusinessModel
{
    /// <summary>
    /// A class for describing ranges.  When FromInclusive is null, it's any number less than ToExclusive.  When ToExclusive is null, it's any number greater than or equal to FromInclusive.
    /// Since the From is inclusive, and the To is exclusive, you can chain ranges together by setting the ToExclusive of one range to the FromInclusive of the next one.
    /// </summary>
    public class ReturnRange
    {
        public ReturnRange()
        {
        }

        public ReturnRange(decimal? fromInclusive, decimal? toExclusive)
        {
            FromInclusive = fromInclusive;
            ToExclusive = toExclusive;
        }

        /// <summary>
        /// The starting number, inclusive.  Use null for all numbers before the ToExclusive value.
        /// </summary>
        public decimal? FromInclusive { get; set; }

        /// <summary>
        /// The ending number, exclusive.  Use null for all numbers after the FromInclusive value.
        /// </summary>
        public decimal? ToExclusive { get; set; }

        public string Description
        {
            get
            {
                // With both bounds null the range is unbounded and its description is empty.
                if (!FromInclusive.HasValue && !ToExclusive.HasValue)
                {
                    return string.Empty;
                }
                if (!FromInclusive.HasValue)
                {
                    return "< " + GetValueString(ToExclusive);
                }
                if (!ToExclusive.HasValue)
                {
                    return ">= " + GetValueString(FromInclusive);
                }
                // Example: 0.015 and 0.03 give "1.5 to 3".
                return GetValueString(FromInclusive) + " to " + GetValueString(ToExclusive);
            }
        }

        public override string ToString()
        {
            return Description;
        }

        private static string GetValueString(decimal? decimalValue)
        {
            if (!decimalValue.HasValue)
            {
                return string.Empty;
            }

            // Bounds are fractions shown as percentages without a % sign: 0.015 gives "1.5",
            // 0.01234 rounds to "1.23", 0.2 gives "20". The current culture supplies the decimal
            // separator.
            return (decimalValue.Value * 100).ToString("#0.##");
        }
    }
}
