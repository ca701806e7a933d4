/*
 * Workflow execution modes Immediate and OnCommit, numbered 1 and 2.
 */
namespace WelnoNex.Core.Types
{
    public enum WorkflowExecutionMode
    {
        Immediate = 1,
        OnCommit = 2
    }
}
