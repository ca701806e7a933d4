/*
 * Pairs one organization with the list of its entity definitions.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class OrganizationEntityDefinitions
    {
        public Organization Organization { get; set; }
        public List<EntityDefinition> EntityDefinitions { get; set; }
    }
}
