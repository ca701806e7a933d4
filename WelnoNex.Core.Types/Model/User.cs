using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary><para>Represents a WelnoNex user.</para></summary>
    public class User
    {
        /// <summary><para>Gets or sets the unique ID of the folio user.</para></summary>
        ///
        /// <value><para>The unique identifier.</para></value>
        public Guid Id { get; set; }

        /// <summary><para>Gets or sets the login name of the user.</para></summary>
        ///
        /// <value><para>The login name.</para></value>
        public string Login { get; set; }

        /// <summary><para>Gets or sets the email address of the user.</para></summary>
        ///
        /// <value><para>The email address.</para></value>
        public string EmailAddress { get; set; }

        /// <summary><para>Gets or sets the full name of the user.</para></summary>
        public string FullName { get; set; }

        /// <summary><para>Gets or sets the first name of the user.</para></summary>
        ///
        /// <value><para>The first name.</para></value>
        public string FirstName { get; set; }

        /// <summary><para>Gets or sets the last name of the user.</para></summary>
        ///
        /// <value><para>The last name.</para></value>
        public string LastName { get; set; }

        /// <summary><para>Gets or sets the time zone ID of the user.</para></summary>
        ///
        /// <value><para>The ID of the time zone.</para></value>
        public string TimeZoneId { get; set; }

        /// <summary>
        /// <para>Gets a flag indicating whether the user is a folio administrator .</para><br>Please note that this property is not used. A role can be designated as the "Administrator" role,
        /// which extends all folio permissions to all users assigned this role.&lt;/br&gt;
        /// </summary>
        ///
        /// <value><para>True if the user is an administrator, false if not.</para></value>
        public bool IsAdministrator { get; set; }

        /// <summary>
        /// <para>Gets a value indicating the maximum level to which a user is entitled to make customizations..</para>
        /// </summary>
        ///
        /// <value><para>The maximum level of customizations the user can make.</para></value>
        public CustomizationLevel MaxCustomizationLevel { get; set; }

        /// <summary>
        /// <para>Gets or sets the default level at which the user will attempt to create customizations.</para>
        /// </summary>
        ///
        /// <value><para>The default customization level.</para></value>
        public CustomizationLevel DefaultCustomizationLevel { get; set; }

        /// <summary>
        /// <para>Gets or sets the service account flag.</para><para>If true, the user is a service account, and will not count toward the user limit.</para>
        /// </summary>
        ///
        /// <value><para>True if this instance is service account, false if not.</para></value>
        public bool IsServiceAccount { get; set; }

        /// <summary><para>Gets or sets a value indicating whether the user can access the tenant from a mobile device.</para></summary>
        public bool MobileAccessEnabled { get; set; }

        /// <summary><para>Gets or sets the ID of the user's assigned offline/mobile profile.</para></summary>
        public Guid? OfflineProfileId { get; set; }
    }
}
