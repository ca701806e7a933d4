/*
 * Holds a series of dated periodic returns, keyed by date in a private dictionary, and computes
 * their compounded total. The list form is rebuilt from the dictionary on every read, and
 * assigning it replaces the whole series.
 */
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    public class CleanReturnStream
    {
        #region Private Fields

        /// <summary>
        /// One entry per date; the value is the return for that period.
        /// </summary>
        private Dictionary<DateOnly, decimal> _orderedReturns = new Dictionary<DateOnly, decimal>();

        #endregion

        #region Public Constructors

        public CleanReturnStream()
        {
        }

        /// <summary>
        /// Sorts the returns by date before storing them; null input throws ArgumentNullException,
        /// and two returns with the same date make ToDictionary throw ArgumentException.
        /// </summary>
        public CleanReturnStream(PerformanceFrequency performanceFrequency, IEnumerable<ReturnValue> returns)
        {
            if (returns == null)
                throw new System.ArgumentNullException(nameof(returns));

            PerformanceFrequency = performanceFrequency;

            OrderedReturns = returns.OrderBy(r => r.Date).ToList();
        }

        #endregion

        #region Public Properties

        public PerformanceFrequency PerformanceFrequency { get; set; }

        /// <summary>
        /// The entity returns must be ordered by Date
        /// </summary>
        public List<ReturnValue> OrderedReturns
        {
            // Builds a new list of new ReturnValue objects on every read, so adding to or removing
            // from the result does not change the stream.
            get { return _orderedReturns.Select(r => new ReturnValue(r.Key, r.Value)).ToList(); }
            // Replaces all stored returns; duplicate dates throw ArgumentException and a null
            // value throws ArgumentNullException.
            set { _orderedReturns = value.ToDictionary(v => v.Date, v => v.Value); }
        }

        #endregion

        #region Public Methods

        public List<decimal> GetReturnValues()
        {
            return _orderedReturns.Select(r => r.Value).ToList();
        }
        #endregion

        #region Calculated Fields

        /// <summary>
        /// Compounds each return onto a running value that starts at one. For 0.10 then -0.05 the
        /// value goes 1 to 1.1 to 1.045, giving 0.045. With no returns the result is 0.
        /// </summary>
        public decimal CumulativeReturn
        {
            get { return (_orderedReturns.Aggregate(decimal.One, (current, item) => current + item.Value * current) - decimal.One) / decimal.One; }
        }

        #endregion
    }
}
