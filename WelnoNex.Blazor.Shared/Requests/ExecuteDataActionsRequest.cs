/*
 * Bundles a list of data actions with their options. The parameterless constructor leaves both
 * null, and the other constructor sets both.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System.Collections.Generic;
using WelnoNex.Core.Types.Model;

public class ExecuteDataActionsRequest
{
  public List<DataAction> DataActions { get; set; }
  public DataActionOptions Options { get; set; }

  public ExecuteDataActionsRequest() { }

  public ExecuteDataActionsRequest(List<DataAction> dataActions, DataActionOptions options)
  {
    DataActions = dataActions;
    Options = options;
  }
}
