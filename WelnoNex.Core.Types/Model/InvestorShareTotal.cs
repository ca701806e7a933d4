/*
 * Holds a share total keyed by fund class and account identifiers; the investor identifier may be
 * absent.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class InvestorShareTotal
    {
        public Guid FundClassId { get; set; }
        public Guid AccountId { get; set; }
        public Guid? InvestorId { get; set; }
        public decimal Shares { get; set; }
    }
}
