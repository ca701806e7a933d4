/*
 * Batches three lookups in one request: setting groups, entity permissions by name and picklists
 * by name.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.ServiceRequests {
  public class GetConfigRequest {
    public List<WelnoNex.Core.Types.ServiceResults.SettingRequest> SettingRequests { get; set; }
    public List<string> EntityPermissions { get; set; }
    public List<string> Picklists { get; set; }
  }
}
