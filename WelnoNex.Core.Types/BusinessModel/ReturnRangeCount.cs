/*
 * Pairs a ReturnRange with an integer count of items that fall within it.
 */
namespace WelnoNex.Core.Types.BusinessModel
{
    public class ReturnRangeCount
    {
        public ReturnRange Range { get; set; }
        public int Count { get; set; }

        public ReturnRangeCount()
        {
        }

        public ReturnRangeCount(int count, ReturnRange range)
        {
            Count = count;
            Range = range;
        }

        /// <summary>
        /// The third argument is passed as the range's ToExclusive bound, so that upper value
        /// itself lies outside the range.
        /// </summary>
        public ReturnRangeCount(int count, decimal? fromInclusive, decimal? toInclusive)
        {
            Count = count;
            Range = new ReturnRange(fromInclusive, toInclusive);
        }
    }
}
