using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Represents a grouping of custom entity fields.</para></summary>
    public class UserDefinedFieldGroup
    {
        /// <summary><para>Gets or sets the group ID.</para></summary>
        public Guid Id { get; set; }

        /// <summary><para>Gets or sets the group name.</para></summary>
        public string Name { get; set; }

        /// <summary><para>Gets or sets the position of the group in the entity's details/edit layout.</para></summary>
        public int Order { get; set; }
    }
}
