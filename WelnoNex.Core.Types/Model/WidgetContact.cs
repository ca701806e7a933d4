using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Represents a contact with which widgets can be populated.&lt;/para&gt;</summary>
    public class WidgetContact
    {
        /// <summary>&lt;para&gt;Gets or sets the unique identifier of the contact.&lt;/para&gt;</summary>
        public Guid Id { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of the contact.&lt;/para&gt;</summary>
        public string Name { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the primary phone number of the contact.&lt;/para&gt;</summary>
        public string PrimaryPhoneNumber { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the primary email address of the contact.&lt;/para&gt;</summary>
        public string PrimaryEmailAddress { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the contact's picture (headshot), as a byte array of the Base64 encoded representation of the image data.&lt;/para&gt;</summary>
        public byte[] Picture { get; set; }
    }
}
