/*
 * Pairs a list of audit operations with a TotalItems count set independently of it; the
 * parameterless constructor leaves the list null and the count zero.
 */
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class AuditOperationQueryResult {
    public AuditOperationQueryResult() { }
    public AuditOperationQueryResult(List<AuditOperation> auditOperations, int totalItems) {
      AuditOperations = auditOperations;
      TotalItems = totalItems;
    }
    public List<AuditOperation> AuditOperations { get; set; }
    public int TotalItems { get; set; }
  }
}
