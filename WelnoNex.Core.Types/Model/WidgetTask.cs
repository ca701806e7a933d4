using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Represents a task with which a widget can be populated.</para></summary>
    public class WidgetTask
    {
        /// <summary><para>Gets or sets the unique identifier of the task.</para></summary>
        public Guid Id { get; set; }

        /// <summary><para>Gets or sets the subject of the task.</para></summary>
        public string Subject { get; set; }

        /// <summary><para>Gets or sets the due date/time of the task.</para></summary>
        public DateTime DateTimeUtc { get; set; }

        /// <summary><para>Gets or sets the name of the task category.</para></summary>
        public string CategoryName { get; set; }

        /// <summary><para>Gets or sets the <see cref="ItemReference"/> value for each of the companies attached to the task.</para></summary>
        public List<ItemReference> Companies { get; set; }
    }
}
