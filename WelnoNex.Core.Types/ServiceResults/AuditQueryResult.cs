/*
 * Pairs audit actions with an independently set TotalItems; the parameterless constructor leaves
 * the list null and the count zero.
 */
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class AuditQueryResult {
    public AuditQueryResult() { }
    public AuditQueryResult(List<AuditAction> auditActions, int totalItems) {
      AuditActions = auditActions;
      TotalItems = totalItems;
    }
    public List<AuditAction> AuditActions { get; set; }
    public int TotalItems { get; set; }
  }
}
