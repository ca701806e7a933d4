/*
 * Counts the factsheets that already existed and those newly created.
 */
namespace WelnoNex.Core.Types.ServiceResults {
  public class CreateFactsheetsResult {
    public int FactsheetsAlreadyExist { get; set; }
    public int FactsheetsCreated { get; set; }
  }
}
