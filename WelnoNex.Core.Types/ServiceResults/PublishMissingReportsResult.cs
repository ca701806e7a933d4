/*
 * Lists, as strings, the organizations where publishing missing reports failed.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class PublishMissingReportsResult {
    public List<string> FailedOrgs { get; set; }
  }
}
