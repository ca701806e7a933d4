using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Represents a task with which a widget can be populated.&lt;/para&gt;</summary>
    public class WidgetTask
    {
        /// <summary>&lt;para&gt;Gets or sets the unique identifier of the task.&lt;/para&gt;</summary>
        public Guid Id { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the subject of the task.&lt;/para&gt;</summary>
        public string Subject { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the due date/time of the task.&lt;/para&gt;</summary>
        public DateTime DateTimeUtc { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of the task category.&lt;/para&gt;</summary>
        public string CategoryName { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the &lt;see cref="ItemReference"/&gt; value for each of the companies attached to the task.&lt;/para&gt;</summary>
        public List<ItemReference> Companies { get; set; }
    }
}
