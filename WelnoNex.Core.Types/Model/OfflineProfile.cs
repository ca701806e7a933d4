/*
 * An offline profile with id, name, detail, customization level and a Guid version stamp.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class OfflineProfile
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public OfflineProfileDetail ProfileDetail { get; set; }
        public CustomizationLevel CustomizationLevel { get; set; }
        public Guid VersionStamp { get; set; }
    }
}
