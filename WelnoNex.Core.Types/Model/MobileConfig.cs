/*
 * Holds a mobile client identifier and an optional override domain and tenant identifier.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MobileConfig
    {
        public Guid MobileClientId { get; set; }
        public string OverrideDomain { get; set; }
        public Guid OverrideTenantId { get; set; }
    }
}
