/*
 * Answers a configuration request with settings, per-entity permission summaries and picklist
 * values grouped under string keys.
 */
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class GetConfigResult {
    public List<Setting> Settings { get; set; }
    public List<PermissionSummary> EntityPermissions { get; set; }
    public Dictionary<string, List<PicklistValue>> PicklistValues { get; set; }
  }
}
