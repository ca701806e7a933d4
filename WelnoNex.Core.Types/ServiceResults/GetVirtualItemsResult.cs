/*
 * Returns virtual items; TotalItemCount is nullable, so a result can leave the total unset.
 */
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class GetVirtualItemsResult {
    public List<VirtualItem> Items { get; set; }
    public int? TotalItemCount { get; set; }
  }
}
