/*
 * Workflow status: Disabled is 0, so the default value is Disabled.
 */
namespace WelnoNex.Core.Types
{
    public enum WorkflowStatus
    {
        Disabled = 0,
        Active = 1
    }
}
