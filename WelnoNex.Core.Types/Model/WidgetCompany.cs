using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Represents a company with which widgets can be populated.</para></summary>
    public class WidgetCompany
    {
        /// <summary><para>Gets or sets the unique identifier of the company.</para></summary>
        public Guid Id { get; set; }

        /// <summary><para>Gets or sets the name of the company.</para></summary>
        public string Name { get; set; }

        /// <summary><para>Gets or sets the primary phone number of the company.</para></summary>
        public string PrimaryPhoneNumber { get; set; }

        /// <summary><para>Gets or sets the primary email address of the company.</para></summary>
        public string PrimaryEmailAddress { get; set; }

        /// <summary><para>Gets or sets the company's picture (logo), as a byte array of the Base64 encoded representation of the image data.</para></summary>
        public byte[] Picture { get; set; }
    }
}
