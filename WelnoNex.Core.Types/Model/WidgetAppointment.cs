using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Represents an appointment with which a widget can be populated.&lt;/para&gt;</summary>
    public class WidgetAppointment
    {
        /// <summary>&lt;para&gt;Gets or sets the unique identifier of the appointment.&lt;/para&gt;</summary>
        public Guid Id { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the subject of the appointment.&lt;/para&gt;</summary>
        public string Subject { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the time of the appointment.&lt;/para&gt;</summary>
        public DateTime DateTimeUtc { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of the appointment category.&lt;/para&gt;</summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// &lt;para&gt;Gets or sets the 
        /// <see cref = "WelnoNex.Core.Types.Model.ItemReference" /> 
        /// value for each of the companies attached to the appointment.
        /// &lt;/para&gt;
        /// </summary>
        public List<ItemReference> Companies { get; set; }

        /// <summary>&lt;para&gt;Gets or sets an &lt;see cref="ItemReference"/&gt; value for each of the contacts attached to the appointment.&lt;/para&gt;</summary>
        public List<ItemReference> Contacts { get; set; }
    }
}
