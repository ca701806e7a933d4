/*
 * Records a user's mobile device with name and type, and the UTC times of its last full and
 * incremental syncs. It also records block and wipe state: the Blocked and WipeRequested flags
 * each keep who set them and when, and WipeConfirmed keeps its own confirmation time. These times
 * and user identifiers are nullable and stay null until the matching action happens.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MobileDevice
    {

        public Guid Id { get; set; }

        public string DeviceName { get; set; }
        public MobileDeviceType DeviceType { get; set; }

        public Guid UserId { get; set; }
        public DateTime? LastFullSyncDateUtc { get; set; }
        public DateTime? LastIncrementalSyncDateUtc { get; set; }


        public bool Blocked { get; set; }
        public Guid? BlockedBy { get; set; }
        public DateTime? BlockedDateUtc { get; set; }

        public bool WipeRequested { get; set; }
        public Guid? WipeRequestedBy { get; set; }
        public DateTime? WipeRequestedDateUtc { get; set; }
        public bool WipeConfirmed { get; set; }
        public DateTime? WipeConfirmedDateUtc { get; set; }
    }
}
