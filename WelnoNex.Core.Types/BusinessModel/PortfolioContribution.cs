namespace WelnoNex.Core.Types.BusinessModel
{
    public class PortfolioContribution
    {
        public PortfolioContribution()
        {
        }

        /// <summary>
        /// Sets only Position; every return field stays 0 until assigned.
        /// </summary>
        public PortfolioContribution(PortfolioPosition position)
        {
            Position = position;
        }

        /// <summary>
        /// Null when built with the parameterless constructor.
        /// </summary>
        public PortfolioPosition Position { get; set; }

        /// <summary>
        /// The percentage return for the instrument in the local currency, as a decimal.  E.g. 1.5% is .015 
        /// </summary>
        public decimal PriceReturnAsDecimal { get; set; }

        /// <summary>
        /// The percentage return for the fx conversion of the local currency to the base currency, as a decimal.  E.g. 1.5% is .015  
        /// If FxPair is not set on the instrument, this value will be 0E-10.
        /// </summary>
        public decimal FxReturnAsDecimal { get; set; }

        /// <summary>
        /// The percentage return for the income payout convert locally, as a decimal.  E.g. 1.5% is .015  
        /// This is calculated by dividing the number of shares, multiplied by the income payout, divided by the local instrument value.
        /// </summary>
        public decimal IncomeReturnAsDecimal { get; set; }

        /// <summary>
        /// The percentage return for the instrument in the local currency combined with the fx rate, as a decimal.  E.g. 1.5% is .015
        /// This does not include any income payout.
        /// </summary>
        public decimal TotalReturnAsDecimal { get; set; }

        /// <summary>
        /// The contribution to a total percentage return for the instrument, as a decimal.  E.g. 1.5% is .015.
        /// This will involve dividing the position weight by the total portfolio value.
        /// </summary>
        public decimal ContributionAsDecimal { get; set; }
    }
}
