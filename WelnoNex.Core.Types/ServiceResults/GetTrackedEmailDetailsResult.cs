using WelnoNex.Core.Types.BusinessModel;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  /// <summary>
  /// Email links plus dataset and owner assignment state for the current user. Each Enabled flag
  /// says whether that assignment applies, and each CanEdit flag whether the user may change it.
  /// Dataset and Owner are null when nothing is assigned.
  /// </summary>
  public class GetTrackedEmailDetailsResult {
    /// <summary>
    /// Same shape as the email link result.
    /// </summary>
    public GetEmailLinksResult EmailLinks { get; set; }
    /// <summary>Indicates whether, for the user's organization (org setting), user's association with the context entity (applies for person-style events),
    /// and the association between the dataset and this event (event qualifies for participation in the dataset).</summary>
    public bool DatasetEnabled { get; set; }
    /// <summary>Association between this event and the dataset can be altered by user per owner, taking into account the user's department, role,
    /// user-specific association to the context item (assumption here is that qualified event is owned by a person, not a company or a portal.</summary>
    public bool CanEditDataset { get; set; }
    /// <summary>Current dataset the current, authenticated user, as the system owner, has assigned the event to or null if none (n.b. other contacts
    /// can still choose to own the event in other datasets).</summary>
    public ItemReference Dataset { get; set; }
    /// <summary>Indicates whether, for the user's organization (org setting), user's association with the context entity (applies for person-style events),
    /// the association between the dataset and this event (event qualifies for participation in the dataset), and whether the current user, as the system owner,
    /// is included in the qualification setting between dataset and event.</summary>
    public bool OwnerEnabled { get; set; }
    /// <summary>Association between this event and the current authenticated contact is itself enabled or disabed by who created the event and the nature of
    /// the association between the user (to whom the event belongs) and the dataset (exlicitly enabled when event is assigned to dataset).</summary>
    public bool CanEditOwner { get; set; }
    /// <summary>Current owner (a contact) the current, authenticated user, as the system owner, has assigned the event to or null if none.</summary>
    public ItemReference Owner { get; set; }
  }
}
