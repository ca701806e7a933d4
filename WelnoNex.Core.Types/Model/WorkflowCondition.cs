/*
 * Holds a workflow condition as a FilterGroup together with a list of EntityJoin entries.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class WorkflowCondition
    {
        public FilterGroup FilterGroup
        {
            get;
            set;
        }
        public List<EntityJoin> Joins
        {
            get;
            set;
        }
    }
}
