/*
 * A named category belonging to an exposure type through TypeId.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class ExposureCategory
    {
        public Guid Id { get; set; }
        public Guid TypeId { get; set; }
        public string Name { get; set; }
    }
}
