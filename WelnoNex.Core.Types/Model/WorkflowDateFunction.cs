/*
 * Pairs a WorkflowDateFunctionType with a single integer parameter for that function.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class WorkflowDateFunction
    {
        public WorkflowDateFunctionType Type
        {
            get;
            set;
        }
        public int Parameter
        {
            get;
            set;
        }
    }
}
