/*
 * Pairs a name with a Guid; ToString returns only the name, so the identifier is not shown when
 * the object is printed.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class NameAndId
    {
        public NameAndId()
        { }

        public NameAndId(string name, Guid id)
        {
            Name = name;
            Id = id;
        }

        public override string ToString()
        {
            return Name;
        }

        public string Name { get; set; }
        public Guid Id { get; set; }
    }
}
