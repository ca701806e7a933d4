/*
 * Workflow update targets; None is 1 here, so 0 matches no member.
 */
namespace WelnoNex.Core.Types
{
    public enum WorkflowUpdateTarget
    {
        None = 1,
        TriggerItem = 2,
        RelatedItem = 3
    }
}
