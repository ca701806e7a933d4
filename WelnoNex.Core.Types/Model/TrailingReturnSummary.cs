namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Represents a collection of trailing returns for an instrument.
    /// </summary>
    public class TrailingReturnSummary
    {
        /// <summary>
        ///   <para>Gets or sets the QTD trailing return value.</para>
        /// </summary>
        ///
        /// <value>
        /// The QTD trailing return value.
        /// </value>
        public decimal? Qtd { get; set; }

        /// <summary>
        ///   <para>Gets or sets the YTD trailing return value.</para>
        /// </summary>
        ///
        /// <value>
        ///   <para>The YTD trailing return value.</para>
        /// </value>
        public decimal? Ytd { get; set; }

        /// <summary>
        /// Gets or sets the “Last Month” trailing return value.
        /// </summary>
        ///
        /// <value>
        /// The “Last Month” trailing return value.
        /// </value>
        public decimal? LastMonth { get; set; }

        /// <summary>
        /// Gets or sets the “Last Quarter” trailing return value.
        /// </summary>
        ///
        /// <value>
        /// The “Last Quarter” trailing return value.
        /// </value>
        public decimal? LastQuarter { get; set; }

        /// <summary>
        /// Gets or sets the “Last Year” trailing return value.
        /// </summary>
        ///
        /// <value>
        /// The “Last Year” trailing return value.
        /// </value>
        public decimal? LastYear { get; set; }

        /// <summary>
        ///   <para>Gets or sets the 1 month trailing return value.</para>
        /// </summary>
        ///
        /// <value>
        /// The 1 month trailing return value.
        /// </value>
        public decimal? OneMonth { get; set; }

        /// <summary>
        ///   <para>Gets or sets the 2 month trailing return value.</para>
        /// </summary>
        ///
        /// <value>
        /// The 2 month trailing return value.
        /// </value>
        public decimal? TwoMonths { get; set; }

        /// <summary>
        /// Gets or sets the 3 month trailing return value.
        /// </summary>
        ///
        /// <value>
        /// The 3 month trailing return value.
        /// </value>
        public decimal? ThreeMonths { get; set; }

        /// <summary>
        /// Gets or sets the 6 month trailing return value.
        /// </summary>
        ///
        /// <value>
        /// The 6 month trailing return value.
        /// </value>
        public decimal? SixMonths { get; set; }

        /// <summary>
        /// Gets or sets the 1 year trailing return value.
        /// </summary>
        ///
        /// <value>
        /// The 1 year trailing return value.
        /// </value>
        public decimal? OneYear { get; set; }

        /// <summary>
        ///  Gets or sets the 2 year trailing annualised return value.
        /// </summary>
        ///
        /// <value>
        /// The 2 year trailing annualised return value.
        /// </value>
        public decimal? TwoYearsAnnualised { get; set; }

        /// <summary>
        /// Gets or sets the 3 year trailing annualised return value.
        /// </summary>
        ///
        /// <value>
        /// The 3 year trailing annualised return value.
        /// </value>
        public decimal? ThreeYearsAnnualised { get; set; }

        /// <summary>
        ///  Gets or sets the 5 year trailing annualised return value.
        /// </summary>
        ///
        /// <value>
        /// The 5 year trailing annualised return value.
        /// </value>
        public decimal? FiveYearsAnnualised { get; set; }

        /// <summary>
        ///  Gets or sets the 7 year trailing annualised return value.
        /// </summary>
        ///
        /// <value>
        /// The 7 year trailing annualised return value.
        /// </value>
        public decimal? SevenYearsAnnualised { get; set; }

        /// <summary>
        ///  Gets or sets the 10 year trailing annualised return value.
        /// </summary>
        ///
        /// <value>
        /// The 10 year trailing annualised return value.
        /// </value>
        public decimal? TenYearsAnnualised { get; set; }

        /// <summary>
        ///  Gets or sets the trailing return since inception.
        /// </summary>
        ///
        /// <value>
        /// The trailing return since inception.
        /// </value>
        public decimal? Inception { get; set; }

        /// <summary>
        ///   Gets or sets the annualised trailing return since inception.
        /// </summary>
        ///
        /// <value>
        /// The annualised trailing return since inception.
        /// </value>
        public decimal? InceptionAnnualised { get; set; }
    }
}
