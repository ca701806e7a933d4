/*
 * Reports publishing success and an optional message; the constructors set nothing, only Success,
 * or both, leaving Message null when it is omitted.
 */
namespace WelnoNex.Core.Types.ServiceResults {
  public class PublishReportBuilderReportResult {
    public PublishReportBuilderReportResult() { }
    public PublishReportBuilderReportResult(bool success) {
      Success = success;
    }
    public PublishReportBuilderReportResult(bool success, string message) {
      Success = success;
      Message = message;
    }
    public bool Success { get; set; }
    public string Message { get; set; }
  }
}
