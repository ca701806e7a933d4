using System.Collections.Generic;

using WelnoNex.Core.Types.BusinessModel;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class GetMultiOrgInstrumentsResult {
    /// <summary>
    /// One item collection per organization, sharing a single truncation flag.
    /// </summary>
    public List<OrganizationItemCollection> ItemCollections { get; set; }
    public bool MoreAvailable { get; set; } // is set to true if results are truncated due to authorization limitations
  }
}
