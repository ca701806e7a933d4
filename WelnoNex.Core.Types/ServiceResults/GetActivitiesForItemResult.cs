/*
 * Returns activity details with a TotalItemCount that is set separately from the list and so need
 * not equal its length.
 */
using System.Collections.Generic;

using WelnoNex.Core.Types.ServiceRequests;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class GetActivitiesForItemResult {
    public List<WelnoNex.Core.Types.Model.ActivityDetail> Activities { get; set; }
    public int TotalItemCount { get; set; }
  }
}
