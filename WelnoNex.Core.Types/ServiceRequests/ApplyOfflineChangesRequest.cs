/*
 * Sends a batch of offline changes tagged with the DeviceId of the device that made them.
 */
using System;
using System.Collections.Generic;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  public class ApplyOfflineChangesRequest {
    public Guid DeviceId { get; set; }
    public List<OfflineChange> Changes { get; set; }
  }
}
