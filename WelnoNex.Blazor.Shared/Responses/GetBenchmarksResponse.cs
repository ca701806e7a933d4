/*
 * Returns a list of BenchmarkData with a separate Total count, which the constructor takes as
 * given rather than deriving it from the list's length.
 */
using WelnoNex.Blazor.Shared.Types;
using System.Collections.Generic;

namespace WelnoNex.Blazor.Shared.Responses
{
    public class GetBenchmarksResponse
    {
        public List<BenchmarkData> Benchmarks { get; set; }
        public int Total { get; set; }

        public GetBenchmarksResponse()
        {

        }

        public GetBenchmarksResponse(List<BenchmarkData> benchmarks, int total)
        {
            Benchmarks = benchmarks;
            Total = total;
        }
    }
}
