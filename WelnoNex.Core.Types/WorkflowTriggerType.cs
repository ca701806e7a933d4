/*
 * Workflow triggers: None 0, ItemCreated, ItemUpdated, or ItemCreatedOrUpdated 3.
 */
namespace WelnoNex.Core.Types
{
    public enum WorkflowTriggerType
    {
        None = 0,
        ItemCreated = 1,
        ItemUpdated = 2,
        ItemCreatedOrUpdated = 3
    }
}
