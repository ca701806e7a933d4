using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Represents a report with which a widget can be populated.</para></summary>
    public class WidgetReport
    {
        /// <summary><para>Gets or sets the unique identifier of the report.</para></summary>
        public Guid Id { get; set; }
    }
}
