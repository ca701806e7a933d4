/*
 * Audit detail subclass that carries a single item count for an export.
 */
namespace WelnoNex.Core.Types.AuditDetails
{
    public class ExportToExcelAuditDetail : AuditDetail
    {
        public int ItemCount { get; set; }
    }
}
