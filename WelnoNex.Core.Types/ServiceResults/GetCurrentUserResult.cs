using System;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  /// <summary>
  /// Customization levels give the user's starting level and the highest level they may reach.
  /// </summary>
  public class GetCurrentUserResult {
    /// <summary>Unique id for the user</summary>
    public Guid UserId { get; set; }
    /// <summary>Is the user administrator for their organization?</summary>
    public bool IsAdministrator { get; set; }
    /// <summary>Default level for user customizations</summary>
    public CustomizationLevel DefaultCustomizationLevel { get; set; }
    /// <summary>Maximum level of customizations this user can perform</summary>
    public CustomizationLevel MaxCustomizationLevel { get; set; }
  }
}
