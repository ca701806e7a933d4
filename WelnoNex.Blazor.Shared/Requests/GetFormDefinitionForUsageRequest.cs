/*
 * Asks for a named entity's form definition for a given FormUsage.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using WelnoNex.Core.Types;

public class GetFormDefinitionForUsageRequest
{
  public string EntityName { get; set; }
  public FormUsage FormUsage { get; set; }
}
