using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Represents an appointment with which a widget can be populated.</para></summary>
    public class WidgetAppointment
    {
        /// <summary><para>Gets or sets the unique identifier of the appointment.</para></summary>
        public Guid Id { get; set; }

        /// <summary><para>Gets or sets the subject of the appointment.</para></summary>
        public string Subject { get; set; }

        /// <summary><para>Gets or sets the time of the appointment.</para></summary>
        public DateTime DateTimeUtc { get; set; }

        /// <summary><para>Gets or sets the name of the appointment category.</para></summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// <para>Gets or sets the 
        /// <see cref = "WelnoNex.Core.Types.Model.ItemReference" /> 
        /// value for each of the companies attached to the appointment.
        /// </para>
        /// </summary>
        public List<ItemReference> Companies { get; set; }

        /// <summary><para>Gets or sets an <see cref="ItemReference"/> value for each of the contacts attached to the appointment.</para></summary>
        public List<ItemReference> Contacts { get; set; }
    }
}
