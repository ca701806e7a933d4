/*
 * Asks for changes since the last sync, sending the device, user, role and form hashes, offline
 * profile id, version stamp and last sync time.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class OfflineIncrementalSyncRequest
    {
        public Guid DeviceId { get; set; }

        public Guid UserId { get; set; }
        
        public string RoleHash { get; set; }

        public string FormHash { get; set; }

        public Guid OfflineProfileId { get; set; }

        public Guid OfflineProfileVersionStamp { get; set; }

        public DateTime LastSyncTimeUTC { get; set; }
    }
}
