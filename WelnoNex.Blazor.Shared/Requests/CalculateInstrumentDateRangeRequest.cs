/*
 * Groups instrument ids, benchmark ids and an InstrumentDateRange into one message. The
 * three-argument constructor assigns them in that order and keeps the caller's list references, so
 * later changes to those lists show through.
 */
using WelnoNex.Core.Types.Model;
using System;
using System.Collections.Generic;

namespace WelnoNex.Blazor.Shared.Requests
{
    public class CalculateInstrumentDateRangeRequest
    {
        public List<Guid> InstrumentsIds { get; set; }
        public List<Guid> BenchmarkIds { get; set; }
        public InstrumentDateRange InstrumentDateRange { get; set; }

        public CalculateInstrumentDateRangeRequest()
        {

        }

        public CalculateInstrumentDateRangeRequest(List<Guid> instrumentsIds, List<Guid> benchmarkIds, InstrumentDateRange instrumentDateRange)
        {
            InstrumentsIds = instrumentsIds;
            BenchmarkIds = benchmarkIds;
            InstrumentDateRange = instrumentDateRange;
        }
    }
}
