/*
 * Lists a mobile form by identifier and name, with its customization level and a deactivated flag.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MobileFormSummary
    {
        public Guid Id { get; set; }
        public string Name { get; set; }

        public CustomizationLevel CustomizationLevel { get; set; }

        public bool Deactivated { get; set; }
    }
}
