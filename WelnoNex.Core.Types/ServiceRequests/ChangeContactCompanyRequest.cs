/*
 * Moves one contact to a company as of MoveDate; NewCompanyId is nullable, so a request can carry
 * no target company.
 */
using System;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  public class ChangeContactCompanyRequest {
    public Guid ContactId { get; set; }
    public Guid? NewCompanyId { get; set; }
    public DateOnly MoveDate { get; set; }
    public bool RemoveFromAllContactLists { get; set; }
  }
}
