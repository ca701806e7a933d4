using System;
using System.Collections.Generic;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  /// <summary>Returns a list of views available to the current user.</summary>
  public class GetViewNamesResult {
    /// <summary>Level of the view manager (org vs user).</summary>
    public EntityLevel EntityLevel { get; set; }
    /// <summary>Entity permissions specific to the current user for the (entity) view</summary>
    public PermissionSummary EntityPermissions { get; set; }
    /// <summary>Global view permission (see EntityViews.svc/GetEntityPermissions for how to interpret results)</summary>
    public List<GlobalPermission> GlobalPermissions { get; set; }
    /// <summary>User's public view names, including public views for the user's department</summary>
    public List<NameAndId> PublicViewNames { get; set; }
    /// <summary>User's private view names and optionally plus personal copies for public views. Maybe empty.</summary>
    public List<NameAndId> UserViewNames { get; set; }
    /// <summary>View that is the default selection for the current user.</summary>
    public Guid DefaultViewId { get; set; }
    /// <summary>View that is the QuickFind selection for the current user.</summary>
    public Guid QuickFindViewId { get; set; }
  }
}
