/*
 * Holds one holding of shares in a fund class by an account and investor, with its value and its
 * base value.
 */
namespace WelnoNex.Core.Types.Model
{
    public class InvestorPosition
    {
        public NameAndId FundClass { get; set; }
        public NameAndId Account { get; set; }
        public ItemReference Investor { get; set; }
        public decimal Shares { get; set; }
        public decimal Value { get; set; }
        public decimal ValueBase { get; set; }
    }
}
