/*
 * Holds one row of an investor view: the investor's descriptive fields, totals for value, shares
 * and weight, and a per-fund breakdown. IsTotalItem marks a row that carries totals instead of a
 * single investor. The row also keeps the investor and account identifiers, the investor's entity
 * type and the account number.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class InvestorViewItem
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Country { get; set; }
        public string Region { get; set; }
        public decimal TotalValueBase { get; set; }
        public decimal TotalShares { get; set; }
        public decimal TotalWeight { get; set; }
        public bool IsTotalItem { get; set; }


        /// <summary>
        /// Per-fund totals for this row, whose own IsTotalRow flags can mark a summary row within
        /// the list.
        /// </summary>
        public List<InvestorViewFundTotalItem> FundTotals { get; set; }
        public Guid InvestorId { get; set; }
        public string InvestorEntityType { get; set; }
        public Guid AccountId { get; set; }
        public string AccountNumber { get; set; }
    }
}
