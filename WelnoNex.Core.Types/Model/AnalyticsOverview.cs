#region Namespaces

using System.Collections.Generic;

#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Represents the result of an instrument analytics request.
	/// </summary>
	public class AnalyticsOverview
	{
		/// <summary>
		/// Gets/sets the parameters used for this request.
		/// </summary>
		public List<StatisticParameterValue> ParameterValues { get; set; }
		/// <summary>
		/// Gets/sets the primary instrument's return data.
		/// </summary>
		public List<ReturnValue> PrimaryInstrumentReturnStream { get; set; }
		/// <summary>
		/// Gets tabular returns for the primary instrument.
		/// </summary>
		public InstrumentAnnualReturns PrimaryInstrumentTabularReturns { get; set; }
		/// <summary>
		/// Gets/sets the statistic results organized per instrument.
		/// </summary>
		public List<InstrumentStatisticResultSet> Statistics { get; set; }
		/// <summary>
		/// Gets/sets the correlation statistics for all instruments.
		/// </summary>
		public List<InstrumentCorrelationStatisticResultSet> CorrelationStatistics { get; set; }
		/// <summary>
		/// Gets/sets the drawdowns for all instruments.
		/// </summary>
		public List<InstrumentDrawdownSet> Drawdowns { get; set; }
		/// <summary>
		/// Gets/sets the drawdown summaries for all instruments.
		/// </summary>
		public List<InstrumentDrawdownSummarySet> DrawdownSummaries { get; set; }
		/// <summary>
		/// Gets/sets the VAMIs for all instruments.
		/// </summary>
		public List<InstrumentVamiSet> Vamis { get; set; }
		/// <summary>
		/// Gets/sets the trailing returns per instrument.
		/// </summary>
		public List<InstrumentTrailingPeriodSet> TrailingReturns { get; set; }
		/// <summary>
		/// Gets/sets the time windows per instrument.
		/// </summary>
		public List<InstrumentTimeWindowStatisticSet> TimeWindows { get; set; }
		/// <summary>
		/// Gets/sets the return distributions per instrument.
		/// </summary>
		public List<InstrumentPerformanceDistributionSet> ReturnDistributions { get; set; }
		/// <summary>
		/// Display names paired with Ids; nothing here ties the order of this list to the order of
		/// the per-instrument sets above.
		/// </summary>
		public List<NameAndId> InstrumentDisplayNames { get; set; }
		/// <summary>
		/// DateRange, MaximumRange and CommonRange are set independently; nothing here keeps them
		/// consistent or ordered, so consumers must not assume one range contains another.
		/// </summary>
		public DateOnlyRange DateRange { get; set; }
		public DateOnlyRange MaximumRange { get; set; }
		public DateOnlyRange CommonRange { get; set; }
	}
}
