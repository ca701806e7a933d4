/*
 * Tells whether report data was generated and which dataset id it belongs to.
 */
using System;

namespace WelnoNex.Core.Types.ServiceResults {
  public class GenerateReportDataForItemResult {
    public bool DataGenerated { get; set; }
    public Guid DatasetId { get; set; }
  }
}
