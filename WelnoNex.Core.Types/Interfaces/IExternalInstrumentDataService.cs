/*
 * Looks up external instruments by id, name or ISIN and fetches their prices or monthly returns
 * over a date range.
 */
namespace WelnoNex.Core.Types.Interfaces
{
    using System.Collections.Generic;
    using Model;

    public interface IExternalInstrumentDataService
    {
        ExternalInstrument GetInstrumentById(string id);

        List<ExternalInstrument> SearchByName(string nameSearchValue, int? maxResults);
        
        List<ExternalInstrument> SearchByIsin(string isin);
        
        /// <summary>
        /// frequency sets the price interval; monthly returns have their own method, which takes no
        /// frequency.
        /// </summary>
        List<ExternalInstrumentPrice> GetPrices(string id, DateOnly fromDate, DateOnly toDate, PerformanceFrequency frequency);

        List<ExternalInstrumentReturn> GetMonthlyReturns(string id, DateOnly fromDate, DateOnly toDate);
    }
}
