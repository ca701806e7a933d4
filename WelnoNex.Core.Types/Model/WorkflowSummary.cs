/*
 * Lightweight view of a workflow: its Id, Name, entity, customization level, and a WorkflowStatus
 * that the full Workflow type does not carry.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class WorkflowSummary
    {
        public Guid Id
        {
            get;
            set;
        }
        public string Name
        {
            get; 
            set;
        }
        public WorkflowStatus Status
        {
            get;
            set;
        }
        public CustomizationLevel CustomizationLevel
        {
            get;
            set;
        }
        public string EntityName
        {
            get;
            set;
        }
    }
}
