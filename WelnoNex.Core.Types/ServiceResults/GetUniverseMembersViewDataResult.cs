/*
 * Returns universe member details with a TotalItemCount set separately from the list.
 */
using System.Collections.Generic;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class GetUniverseMembersViewDataResult {
    public List<UniverseMemberDetail> UniverseMembers { get; set; }
    public int TotalItemCount { get; set; }
  }
}
