using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>&lt;para&gt;Represents a WelnoNex user.&lt;/para&gt;</summary>
    public class User
    {
        /// <summary>&lt;para&gt;Gets or sets the unique ID of the folio user.&lt;/para&gt;</summary>
        ///
        /// <value>&lt;para&gt;The unique identifier.&lt;/para&gt;</value>
        public Guid Id { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the login name of the user.&lt;/para&gt;</summary>
        ///
        /// <value>&lt;para&gt;The login name.&lt;/para&gt;</value>
        public string Login { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the email address of the user.&lt;/para&gt;</summary>
        ///
        /// <value>&lt;para&gt;The email address.&lt;/para&gt;</value>
        public string EmailAddress { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the full name of the user.&lt;/para&gt;</summary>
        public string FullName { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the first name of the user.&lt;/para&gt;</summary>
        ///
        /// <value>&lt;para&gt;The first name.&lt;/para&gt;</value>
        public string FirstName { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the last name of the user.&lt;/para&gt;</summary>
        ///
        /// <value>&lt;para&gt;The last name.&lt;/para&gt;</value>
        public string LastName { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the time zone ID of the user.&lt;/para&gt;</summary>
        ///
        /// <value>&lt;para&gt;The ID of the time zone.&lt;/para&gt;</value>
        public string TimeZoneId { get; set; }

        /// <summary>
        /// &lt;para&gt;Gets a flag indicating whether the user is a folio administrator .&lt;/para&gt;<br>Please note that this property is not used. A role can be designated as the "Administrator" role,
        /// which extends all folio permissions to all users assigned this role.&lt;/br&gt;
        /// </summary>
        ///
        /// <value>&lt;para&gt;True if the user is an administrator, false if not.&lt;/para&gt;</value>
        public bool IsAdministrator { get; set; }

        /// <summary>
        /// &lt;para&gt;Gets a value indicating the maximum level to which a user is entitled to make customizations..&lt;/para&gt;
        /// </summary>
        ///
        /// <value>&lt;para&gt;The maximum level of customizations the user can make.&lt;/para&gt;</value>
        public CustomizationLevel MaxCustomizationLevel { get; set; }

        /// <summary>
        /// &lt;para&gt;Gets or sets the default level at which the user will attempt to create customizations.&lt;/para&gt;
        /// </summary>
        ///
        /// <value>&lt;para&gt;The default customization level.&lt;/para&gt;</value>
        public CustomizationLevel DefaultCustomizationLevel { get; set; }

        /// <summary>
        /// &lt;para&gt;Gets or sets the service account flag.&lt;/para&gt;<para>If true, the user is a service account, and will not count toward the user limit.</para>
        /// </summary>
        ///
        /// <value>&lt;para&gt;True if this instance is service account, false if not.&lt;/para&gt;</value>
        public bool IsServiceAccount { get; set; }

        /// <summary>&lt;para&gt;Gets or sets a value indicating whether the user can access the tenant from a mobile device.&lt;/para&gt;</summary>
        public bool MobileAccessEnabled { get; set; }

        /// <summary>&lt;para&gt;Gets or sets the ID of the user's assigned offline/mobile profile.&lt;/para&gt;</summary>
        public Guid? OfflineProfileId { get; set; }
    }
}
