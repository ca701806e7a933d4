/*
 * Holds one year of nullable decimal amounts, one property per calendar month from Jan to Dec,
 * plus a Total. A null month is distinct from a zero month.
 */
namespace WelnoNex.Core.Types.Model
{
    public class YearMonthlyDecimals
    {
        public int Year
        {
            get; 
            set;            
        }
        public decimal? Jan
        {
            get;
            set;
        }
        public decimal? Feb
        {
            get;
            set;
        }
        public decimal? Mar
        {
            get;
            set;
        }
        public decimal? Apr
        {
            get;
            set;
        }
        public decimal? May
        {
            get;
            set;
        }
        public decimal? Jun
        {
            get;
            set;
        }
        public decimal? Jul
        {
            get;
            set;
        }
        public decimal? Aug
        {
            get;
            set;
        }
        public decimal? Sep
        {
            get;
            set;
        }
        public decimal? Oct
        {
            get;
            set;
        }
        public decimal? Nov
        {
            get;
            set;
        }
        public decimal? Dec
        {
            get;
            set;
        }
        /// <summary>
        /// Total is a plain settable property, not computed from the months, so code filling this
        /// object must set it and keep it consistent with the months.
        /// </summary>
        public decimal? Total
        {
            get;
            set;
        }
    }
}
