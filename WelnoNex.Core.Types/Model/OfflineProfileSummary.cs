/*
 * Short listing form of an offline profile: id, name, customization level and status, without
 * detail.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class OfflineProfileSummary
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public CustomizationLevel CustomizationLevel { get; set; }

        public ItemStatus Status { get; set; }
    }
}
