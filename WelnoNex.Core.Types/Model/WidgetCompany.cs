using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Represents a company with which widgets can be populated.&lt;/para&gt;</summary>
    public class WidgetCompany
    {
        /// <summary>&lt;para&gt;Gets or sets the unique identifier of the company.&lt;/para&gt;</summary>
        public Guid Id { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the name of the company.&lt;/para&gt;</summary>
        public string Name { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the primary phone number of the company.&lt;/para&gt;</summary>
        public string PrimaryPhoneNumber { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the primary email address of the company.&lt;/para&gt;</summary>
        public string PrimaryEmailAddress { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the company's picture (logo), as a byte array of the Base64 encoded representation of the image data.&lt;/para&gt;</summary>
        public byte[] Picture { get; set; }
    }
}
