/*
 * Plain record for an instrument: identifier, name, currency identifier, and the enums choosing
 * performance frequency and valuation method.
 */
using System;

namespace WelnoNex.Core.Types.BusinessModel
{
    public class Instrument
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public PerformanceFrequency PerformanceFrequency { get; set; }
        public ValuationMethod ValuationMethod { get; set; }
        public Guid CurrencyId { get; set; }
    }
}
