/*
 * Holds totals for one fund on an investor view; IsTotalRow lets a summary row share the same
 * shape as per-fund rows.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class InvestorViewFundTotalItem
    {
        public Guid FundId { get; set; }
        public string FundName { get; set; }

        public decimal TotalValueBase { get; set; }
        public decimal TotalShares { get; set; }
        public decimal TotalWeight { get; set; }

        public bool IsTotalRow { get; set; }
    }
}
