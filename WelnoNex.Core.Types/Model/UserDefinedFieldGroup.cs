using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Represents a grouping of custom entity fields.&lt;/para&gt;</summary>
    public class UserDefinedFieldGroup
    {
        /// <summary>&lt;para&gt;Gets or sets the group ID.&lt;/para&gt;</summary>
        public Guid Id { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the group name.&lt;/para&gt;</summary>
        public string Name { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the position of the group in the entity's details/edit layout.&lt;/para&gt;</summary>
        public int Order { get; set; }
    }
}
