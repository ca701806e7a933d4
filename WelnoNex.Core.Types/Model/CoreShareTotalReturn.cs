/*
 * Holds a share total for an account and fund class, with references to the investor company and
 * contact on both the holding and the account, so each can be reported on its own.
 */
namespace WelnoNex.Core.Types.Model
{
    public class CoreShareTotalReturn
    {
        #region Public Properties

        public ItemReference Account { get; set; }
        public ItemReference FundClass { get; set; }
        public ItemReference InvestorCompany { get; set; }
        public ItemReference InvestorContact { get; set; }
        public ItemReference AccountInvestorCompany { get; set; }
        public ItemReference AccountInvestorContact { get; set; }
        public decimal TotalShares { get; set; }

        #endregion
    }
}
