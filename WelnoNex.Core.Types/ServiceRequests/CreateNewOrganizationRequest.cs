using System;

namespace WelnoNex.Core.Types.ServiceRequests {
  /// <summary>
  /// Input for creating an organization; Name and CreationType decide what is created, and
  /// AppPackageFile is optional.
  /// </summary>
  public class CreateNewOrganizationRequest {
    /// <summary>The short text name of the new organization</summary>
    public string Name { get; set; }
    /// <summary>
    /// Display name shown to users, separate from the short Name.
    /// </summary>
    public string DisplayName { get; set; }
    /// <summary>Optional package file containing all user defined customization objects and optionally others for loading on the new org</summary>
    public string AppPackageFile { get; set; }
    /// <summary>Specify what type of initial object or objects are to be created in the new organziation.  In all cases the organziation and the OWNER role are created along with the Friendly Master Datafeed Agent and Portal Intermediary tenants.</summary>
    public NewOrganizationCreationType CreationType { get; set; }
    /// <summary>Tenant id of additional organization to create, if not provided tenant id of organization will be set as FmTenant</summary>
    public Guid FmTenantId { get; set; }
    /// <summary>Tenant id of ssso additional organization to create</summary>
    public Guid SsoTenantId { get; set; }
    /// <summary>The user name of an administrative user to bootstrap the new organziation (contact this user)</summary>
    public string AdminUser { get; set; }
  }
}
