/*
 * Names each failed offline change by entity name and id.
 */
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class ApplyOfflineChangesResult {
    public List<EntityNameAndId> Failures { get; set; }
  }
}
