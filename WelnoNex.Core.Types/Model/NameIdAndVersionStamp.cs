/*
 * Holds a name, identifier and version stamp.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class NameIdAndVersionStamp
    {
        public string Name { get; set; }
        public Guid Id { get; set; }
        public Guid VersionStamp { get; set; }
    }
}
