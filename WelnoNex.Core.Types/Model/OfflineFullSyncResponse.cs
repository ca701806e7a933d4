/*
 * Result of a full offline sync: three flags for an invalid device id, a blocked device or a
 * required wipe, then the user, sync time, profile, forms with their hash, the role hash and the
 * item collections.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class OfflineFullSyncResponse
    {
        public bool IsDeviceIdInvalid { get; set; }

        public bool IsBlocked { get; set; }

        public bool WipeRequired { get; set; }

        public Guid UserId { get; set; }

        public DateTime SyncTimeUTC { get; set; }

        public OfflineProfile OfflineProfile { get; set; }

        public List<MobileForm> Forms { get; set; }

        public string FormHash { get; set; }

        public string RoleHash { get; set; }

        public List<FullSyncItemCollection> ItemCollections { get; set; }
    }
}
