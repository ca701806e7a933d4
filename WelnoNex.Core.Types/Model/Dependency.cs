/*
 * Holds a referencing type, a name and a description; the parameterless constructor leaves both
 * strings null and Type at the enum's zero value.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class Dependency
    {
        public Dependency(DependencyReferencingType type, string name, string description)
        {
            Type = type;
            Name = name;
            Description = description;
        }

        public Dependency() { }

        public DependencyReferencingType Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
