/*
 * Lists an error for each child update that failed during a merge.
 */
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class MergeItemsResult {
    public List<ItemError> FailedChildUpdates { get; set; }
  }
}
