namespace WelnoNex.Core.Types.ServiceResults {
  /// <summary>
  /// Counts for a group invitation run; the two smaller counts describe members who were not newly
  /// invited.
  /// </summary>
  public class SendPortalInvitationsForUserGroupResult {
    /// <summary>Total number users within the user group, assuming their FmCommunication.Active = TRUE</summary>
    public int TotalMemberCount { get; set; }

    /// <summary>Count of members in the user group that already have unexpired user login ids.</summary>
    public int AlreadyInvitedCount { get; set; }

    /// <summary>Count of group members lacking FmEmail.Address (and who thus cannot receive an invitation).</summary>
    public int MissingEmailAddressCount { get; set; }
  }
}
