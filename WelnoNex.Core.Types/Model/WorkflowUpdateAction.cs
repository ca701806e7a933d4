/*
 * Workflow action listing field values to apply, with an EntityName, a WorkflowUpdateTarget in
 * Target and a field name in ViaLookupField that together describe which item is updated.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class WorkflowUpdateAction : WorkflowAction
    {
        public override Guid Id
        {
            get;
            set;
        }
        public override string Description
        {
            get;
            set;
        }
        public WorkflowUpdateTarget Target
        {
            get;
            set;
        }
        public string ViaLookupField
        {
            get;
            set;
        }
        public string EntityName
        {
            get;
            set;
        }
        public List<WorkflowFieldValue> FieldValues
        {
            get;
            set;
        }
    }
}
