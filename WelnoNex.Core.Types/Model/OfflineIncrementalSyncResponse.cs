/*
 * Result of an incremental sync: flags for an invalid device, a block, a needed full sync or a
 * requested wipe, then the changes to apply.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class OfflineIncrementalSyncResponse
    {
        public bool IsDeviceIdInvalid { get; set; }

        public bool IsBlocked { get; set; }

        public bool FullSyncRequired { get; set; }

        public bool WipeRequested { get; set; }

        /// <summary>
        /// Nullable, unlike the full-sync SyncTimeUTC, so a response can carry no sync time.
        /// </summary>
        public DateTime? SyncTimeUTC { get; set; }

        public List<Item> CreateActions { get; set; }

        public List<Item> UpdateActions { get; set; }

        /// <summary>
        /// Deletes and removals give only an entity name and id, while creates and updates carry
        /// whole items.
        /// </summary>
        public List<EntityNameAndId> DeleteActions { get; set; }

        public List<EntityNameAndId> RemoveActions { get; set; }
    }
}
