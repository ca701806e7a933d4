/*
 * Workflow value kinds Fixed 0 through Empty 5; Fixed is the default.
 */
namespace WelnoNex.Core.Types
{
    public enum WorkflowValueType
    {
        Fixed = 0,
        Mapped = 1,
        DateFunction = 2,
        TriggerItem = 3,
        GeneratedItem = 4,
        Empty = 5
    }
}
