/*
 * Summarises one approval response: its Id and nullable status, optional comments, and the
 * approver's Id, name and email address.
 */
using System;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    public class FactsheetApprovalSummary
    {
        public Guid ApprovalResponseId { get; set; }
        public ApprovalResponseStatus? ApprovalResponseStatus { get; set; }
        public string? Comments { get; set; }
        public Guid ApproverId { get; set; }
        public string ApproverName { get; set; }
        public string ApproverEmailAddress { get; set; }
    }
}
