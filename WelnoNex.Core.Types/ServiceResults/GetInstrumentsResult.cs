using WelnoNex.Core.Types.BusinessModel;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class GetInstrumentsResult {
    /// <summary>
    /// Instrument items for one organization; see MoreAvailable for truncation.
    /// </summary>
    public ItemCollection ItemCollection { get; set; }
    public bool MoreAvailable { get; set; } // is set to true if results are truncated due to authorization limitations
  }
}
