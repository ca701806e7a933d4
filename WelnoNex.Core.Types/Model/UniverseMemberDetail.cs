/*
 * Holds one universe member as plain settable properties: member and instrument IDs, position,
 * names, performance date range, data source, currency and market identifiers.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class UniverseMemberDetail
    {
        public Guid UniverseMemberId { get; set; }
        public Guid InstrumentId { get; set; }
        /// <summary>
        /// Position of the member; nothing here checks that values are unique or contiguous.
        /// </summary>
        public int Order { get; set; }
        public string Name { get; set; }
        public string EntityType { get; set; }
        public string EntityTypeDisplayName { get; set; }
        public DateOnly PerformanceStartDate { get; set; }
        public DateOnly PerformanceEndDate { get; set; }
        public string DataSource { get; set; }
        public Guid CurrencyId { get; set; }
        public string CurrencyName { get; set; }
        public string BloombergTicker { get; set; }
        public string Isin { get; set; }
    }
}
