/*
 * Audit detail subclass that carries the list of item identifiers for a report run.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.AuditDetails
{
    public class RunReportAuditDetail : AuditDetail
    {
        public List<Guid> ItemIds { get; set; }
    }
}
