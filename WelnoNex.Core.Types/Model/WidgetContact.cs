using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Represents a contact with which widgets can be populated.</para></summary>
    public class WidgetContact
    {
        /// <summary><para>Gets or sets the unique identifier of the contact.</para></summary>
        public Guid Id { get; set; }

        /// <summary><para>Gets or sets the name of the contact.</para></summary>
        public string Name { get; set; }

        /// <summary><para>Gets or sets the primary phone number of the contact.</para></summary>
        public string PrimaryPhoneNumber { get; set; }

        /// <summary><para>Gets or sets the primary email address of the contact.</para></summary>
        public string PrimaryEmailAddress { get; set; }

        /// <summary><para>Gets or sets the contact's picture (headshot), as a byte array of the Base64 encoded representation of the image data.</para></summary>
        public byte[] Picture { get; set; }
    }
}
