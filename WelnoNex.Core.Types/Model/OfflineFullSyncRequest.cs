/*
 * Asks for a full offline sync, naming only the requesting device.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class OfflineFullSyncRequest
    {
        public Guid DeviceId { get; set; }
    }
}
