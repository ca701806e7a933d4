/*
 * Workflow event kinds: None 0, the default, ItemCreated 1 and ItemUpdated 2.
 */
namespace WelnoNex.Core.Types
{
    public enum WorkflowEventType
    {
        None = 0,
        ItemCreated = 1,
        ItemUpdated = 2
    }
}
