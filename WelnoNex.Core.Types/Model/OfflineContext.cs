/*
 * Holds one user's offline sync state: server details, user id, last sync time, profile, and the
 * role and form hashes.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class OfflineContext
    {
        public MobileServerDetails ServerDetails { get; set; }

        public Guid UserId { get; set; }

        public DateTime LastSyncTimeUtc { get; set; }

        public OfflineProfile OfflineProfile { get; set; }

        public string RoleHash { get; set; }

        public string FormHash { get; set; }
    }
}
