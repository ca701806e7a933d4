/*
 * Lists, as strings, the organizations where deleting orphaned reports failed.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class DeleteOrphanedReportsResult {
    public List<string> FailedOrgs { get; set; }
  }
}
