/*
 * Workflow action holding an email's subject, body and recipient text in To as plain strings,
 * alongside the Id and Description every action has.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class WorkflowEmailAction : WorkflowAction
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
        public string EmailSubject
        {
            get;
            set;
        }
        public string EmailBody
        {
            get;
            set;
        }
        public string To
        {
            get; 
            set;
        }
    }
}
