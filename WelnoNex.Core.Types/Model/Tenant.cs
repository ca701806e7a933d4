/*
 * Identifies a tenant by its Guid and gives its display name.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class Tenant
    {
        public Guid Id { get; set; }

        public string DisplayName { get; set; }
    }
}
