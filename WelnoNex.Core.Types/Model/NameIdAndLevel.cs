/*
 * Holds a name, identifier and customization level.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class NameIdAndLevel
    {
        public string Name { get; set; }
        public Guid Id { get; set; }
        public CustomizationLevel CustomizationLevel { get; set; }
    }
}
