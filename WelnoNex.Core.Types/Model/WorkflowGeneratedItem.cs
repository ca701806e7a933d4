/*
 * Records a workflow action's Id together with an entity name.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class WorkflowGeneratedItem
    {
        public Guid WorkflowActionId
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
