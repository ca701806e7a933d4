/*
 * Reports an upgrade package's validation outcome and message, plus the organizations where
 * applying it failed, as strings.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.ServiceResults {
  public class ApplyUpgradePackageResult {
    public bool ValidationResult { get; set; }
    public string ValidationMessage { get; set; }
    public List<string> FailedOrgs { get; set; }
  }
}
