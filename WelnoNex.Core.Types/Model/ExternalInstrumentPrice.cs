/*
 * One dated price point; the constructor stores date and price unchanged, and nothing checks for
 * zero or negative prices.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class ExternalInstrumentPrice
    {
        public ExternalInstrumentPrice() { }

        public ExternalInstrumentPrice(DateOnly date, decimal price)
        { 
            Date = date; 
            Price = price;
        }

        public DateOnly Date { get; set; }
        public decimal Price { get; set; } //Raw Price
    }
}
