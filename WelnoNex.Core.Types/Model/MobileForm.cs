/*
 * Describes a named mobile form for one entity, with its customization level, its sections and
 * sub-pages, and a version stamp.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MobileForm
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string EntityName { get; set; }

        public CustomizationLevel CustomizationLevel { get; set; }

        public MobileFormDetail FormDetail { get; set; }

        public Guid VersionStamp { get; set; }
    }
}
