using System;

namespace WelnoNex.Core.Types.Model
{
    public class TenantOrganization
    {
        public Guid TenantId { get; set; }

        public string TenantDisplayName { get; set; }

        public string OrganizationName { get; set; }

        /// <summary>
        /// Nothing here stops several entries from having Default set.
        /// </summary>
        public bool Default { get; set; }

    }//end of class

}//end of namespace
