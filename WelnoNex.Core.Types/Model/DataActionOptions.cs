/*
 * Holds options for running data actions; at present only the workflow execution mode.
 */
namespace WelnoNex.Core.Types.Model
{
    
    public class DataActionOptions
    {
        #region Public Properties

        public WorkflowExecutionMode WorkflowExecutionMode { get; set; }

        #endregion
    }
}
