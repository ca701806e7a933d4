/*
 * One dated exposure for a fund, keyed by type and category Guids and their parent type and
 * category, with long, short, gross and net decimals. Gross and net are not derived from long and
 * short here; each is stored as set.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class Exposure
    {
        public DateOnly Date { get; set; }
        public Guid FundId { get; set; }
        public Guid ParentTypeId { get; set; }
        public Guid ParentCategoryId { get; set; }
        public Guid TypeId { get; set; }
        public Guid CategoryId { get; set; }
        public decimal Long { get; set; }
        public decimal Short { get; set; }
        public decimal Gross { get; set; }
        public decimal Net { get; set; }
    }
}
