/*
 * Holds a view identifier and the names of a source field and a target field for filtering.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class LookupProperties
    {
        public Guid ViewId { get; set; }
        public string FilterSourceField { get; set; }
        public string FilterTargetField { get; set; }
    }
}
