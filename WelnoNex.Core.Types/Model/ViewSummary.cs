using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Represents metadata about a grid.&lt;/para&gt;</summary>
    public class ViewSummary
    {
        /// <summary>&lt;para&gt;Gets or sets the unique identifier for the grid.&lt;/para&gt;</summary>
        ///
        /// <value>&lt;para&gt;The grid identifier.&lt;/para&gt;</value>
        public Guid Id { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of the grid.&lt;/para&gt;</summary>
        ///
        /// <value>&lt;para&gt;The name of the grid.&lt;/para&gt;</value>
        public string Name { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the customization level.&lt;/para&gt;</summary>
        ///
        /// <value>&lt;para&gt;The customization level.&lt;/para&gt;</value>
        public CustomizationLevel CustomizationLevel { get; set; }

        /// <summary>&lt;para&gt;Gets or sets a flag indicating whether the grid is deactivated.&lt;/para&gt;</summary>
        ///
        /// <value>&lt;para&gt;True if the grid is deactivated, false if not.&lt;/para&gt;</value>
        public bool Deactivated { get; set; }

        /// <summary>&lt;para&gt;Gets or sets a flag indicating whether this is the default grid for the entity.&lt;/para&gt;</summary>
        ///
        /// <value>&lt;para&gt;True if the grid is the default for the entity, false if not.&lt;/para&gt;</value>
        public bool IsDefault { get; set; }
    }
}
