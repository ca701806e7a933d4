/*
 * Describes one benchmark entry: instrument and currency references, order, performance start and
 * end dates, data source and identifiers. Equals and GetHashCode use BenchmarkId alone, so two
 * instances with the same id but different fields match in Contains or a HashSet. == is not
 * overloaded and stays reference equality.
 */
using WelnoNex.Core.Types.Model;
using DateOnly = WelnoNex.Core.Types.Model.DateOnly;

namespace WelnoNex.Blazor.Shared.Types
{
    public class BenchmarkData
    {
        public Guid BenchmarkId { get; set; }
        public ItemReference Instrument { get; set; }
        public int Order { get; set; }
        public DateOnly PerformanceStartDate { get; set; }
        public DateOnly PerformanceEndDate { get; set; }
        public string DataSource { get; set; }
        public ItemReference Currency { get; set; }
        public string BloombergTicker { get; set; }
        public string Isin { get; set; }

        public override bool Equals(object obj)
        {
            return obj is BenchmarkData data &&
                   BenchmarkId.Equals(data.BenchmarkId);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(BenchmarkId);
        }
    }
}
