/*
 * Groups a list of VamiValue entries under one instrument identifier.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class InstrumentVamiSet
    {
        public Guid InstrumentId { get; set; }
        public List<VamiValue> Values { get; set; }
    }
}
