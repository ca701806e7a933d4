/*
 * Pairs a year with a decimal value that may be null, which is distinct from zero.
 */
namespace WelnoNex.Core.Types.Model
{
    public class YearDecimal
    {
        public int Year
        {
            get;
            set;
        }
        public decimal? Value
        {
            get;
            set;
        }

        public YearDecimal()
        {

        }

        public YearDecimal(int year, decimal? value)
        {
            Year = year;
            Value = value;
        }


    }
}
