/*
 * Pairs a date with a decimal value. The parameterless constructor leaves both at their defaults,
 * and the other constructor sets both.
 */
namespace WelnoNex.Core.Types.Model
{
    public class DateDecimal
    {
        #region Public Constructors

        public DateDecimal()
        {
        }

        public DateDecimal(DateOnly date, decimal @decimal)
        {
            Date = date;
            Decimal = @decimal;
        }

        #endregion

        #region Public Properties

        public DateOnly Date { get; set; }

        public decimal Decimal { get; set; }

        #endregion
    }
}
