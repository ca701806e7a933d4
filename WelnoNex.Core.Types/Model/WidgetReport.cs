using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Represents a report with which a widget can be populated.&lt;/para&gt;</summary>
    public class WidgetReport
    {
        /// <summary>&lt;para&gt;Gets or sets the unique identifier of the report.&lt;/para&gt;</summary>
        public Guid Id { get; set; }
    }
}
