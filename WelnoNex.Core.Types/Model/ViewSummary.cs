using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Represents metadata about a grid.</para></summary>
    public class ViewSummary
    {
        /// <summary><para>Gets or sets the unique identifier for the grid.</para></summary>
        ///
        /// <value><para>The grid identifier.</para></value>
        public Guid Id { get; set; }

        /// <summary><para>Gets or sets the name of the grid.</para></summary>
        ///
        /// <value><para>The name of the grid.</para></value>
        public string Name { get; set; }

        /// <summary><para>Gets or sets the customization level.</para></summary>
        ///
        /// <value><para>The customization level.</para></value>
        public CustomizationLevel CustomizationLevel { get; set; }

        /// <summary><para>Gets or sets a flag indicating whether the grid is deactivated.</para></summary>
        ///
        /// <value><para>True if the grid is deactivated, false if not.</para></value>
        public bool Deactivated { get; set; }

        /// <summary><para>Gets or sets a flag indicating whether this is the default grid for the entity.</para></summary>
        ///
        /// <value><para>True if the grid is the default for the entity, false if not.</para></value>
        public bool IsDefault { get; set; }
    }
}
