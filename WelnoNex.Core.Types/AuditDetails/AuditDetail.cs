/*
 * Empty base for audit detail payloads; XmlInclude lets XmlSerializer handle both subclasses.
 */
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.AuditDetails
{
    [XmlInclude(typeof(ExportToExcelAuditDetail))]
    [XmlInclude(typeof(RunReportAuditDetail))]
    public class AuditDetail
    {
    }
}
